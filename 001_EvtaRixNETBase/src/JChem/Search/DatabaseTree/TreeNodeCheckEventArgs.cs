using EvtaRix.NET.Base.ViewModel.Tree;

namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    /// <summary>
    /// Defines arguments to the ITreeNodeCheck event handler.
    /// </summary>
    public class TreeNodeCheckEventArgs : System.EventArgs
    {
        /// <summary>
        /// Set only by the constructor; a null node is accepted and stored as given.
        /// </summary>
        private ITreeNode _Node;

        /// <summary>
        /// The node that is about the be checked.
        /// </summary>
        public ITreeNode Node
        {
            get { return _Node; }
        }

        /// <summary>
        /// Creates a new instance of the tree node event args class.
        /// </summary>
        /// <param name="node">Node that is about to be checked.</param>
        public TreeNodeCheckEventArgs(ITreeNode node)
        {
            _Node = node;
        }
    }
}
