namespace EvtaRix.NET.Base.ViewModel.Tree
{
    /// <summary>
    /// Something a tree view tells about its changes.
    /// </summary>
    public interface ITreeViewObserver
    {
    }
}
