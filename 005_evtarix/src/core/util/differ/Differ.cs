namespace evtarix.core.util.differ
{
    /// <summary>
    /// Java interface that compares two molecule graphs.
    /// </summary>
    public interface Differ
    {
        DifferenceObject diffStopFirst(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2);

        java.util.Collection<DifferenceObject> diff(evtarix.struc.MoleculeGraph arg0, evtarix.struc.MoleculeGraph arg1);

        [System.CLSCompliant(false)]
        bool equals(evtarix.struc.MoleculeGraph mg1, evtarix.struc.MoleculeGraph mg2);
    }
}
