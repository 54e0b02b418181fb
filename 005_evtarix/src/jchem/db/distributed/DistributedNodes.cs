namespace evtarix.jchem.db.distributed
{
    /// <summary>
    /// Proxy for the Java DistributedNodes, handed to a JChemSearch that searches on several nodes.
    /// </summary>
    public class DistributedNodes : java.lang.Object
    {
        protected internal DistributedNodes(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
