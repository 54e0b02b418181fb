#if NETFX_CORE
#else
#endif


namespace EvtaRix.NET.Base.JChem.Search
{
    public class XmlDocumentSearchRepository
    {
        public XmlDocumentSearchRepository()
        {

        }
    }
}
