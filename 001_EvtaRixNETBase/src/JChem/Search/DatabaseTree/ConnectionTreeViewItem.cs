/*
 * Tree node for a connection source. It keeps the provider and a label, shows the label through
 * ToString, reports the provider's ReadOnly flag and starts at image index 0.
 */
namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    using EvtaRix.NET.Base.Data.Connection;
    using EvtaRix.NET.Base.ExtensionMethods;

    public class ConnectionTreeViewItem : BindableTreeViewItem
    {
        private IConnectionInfoProvider _provider;
        private string _text;

        public string Text
        {
            get
            {
                return _text;
            }            
        }

        public IConnectionInfoProvider Provider
        {
            get
            {
                return _provider;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return _provider.ReadOnly;
            }
        }

        public ConnectionTreeViewItem(IConnectionInfoProvider provider, string text)
        {
            // Only the provider goes through CheckNull; the text may be null, and ToString then
            // returns null.
            _provider = provider.CheckNull();
            _text = text;
            _imageIndex = 0;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
