namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <summary>
    /// Turns molecule data into another representation (RepresentTo) and back (RepresentFrom).
    /// </summary>
    public interface IMoleculeDataRepresenter
    {
        IMoleculeData<IMultipleMoleculeRepresentation> Data { get; set; }
        IMoleculeData<IMultipleMoleculeRepresentation> RepresentTo(IMoleculeRepresentationDescriptor descriptior);
        IMoleculeData<IMultipleMoleculeRepresentation> RepresentFrom(IMoleculeData<IMultipleMoleculeRepresentation> data, IMoleculeRepresentationDescriptor descriptior);
    }
}
