namespace EvtaRix.NET.Base.ViewModel.Tree
{
    /// <summary>
    /// A node of a tree view model, as tree observers are told about it.
    /// </summary>
    public interface ITreeNode
    {
    }
}
