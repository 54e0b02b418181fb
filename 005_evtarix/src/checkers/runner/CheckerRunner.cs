namespace evtarix.checkers.runner
{
    /// <summary>
    /// Java interface of a runner that checks a molecule with a set of checkers and fixes it.
    /// </summary>
    public interface CheckerRunner
    {
    }
}
