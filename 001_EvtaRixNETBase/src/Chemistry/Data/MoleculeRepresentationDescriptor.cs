namespace EvtaRix.NET.Base.Chemistry.Data
{
    using System;
    using EvtaRix.NET.Base.ExtensionMethods;

    [Serializable]
    public class MoleculeRepresentationDescriptor : IMoleculeRepresentationDescriptor
    {
        public MoleculeRepresentationDescriptor(Type type, string name)
        {
            Type = type.CheckNull("type");
            Name = name.CheckNullOrEmpty("name");
        }

        public Type Type { get; private set; }

        public string Name { get; private set; }
    }
}
