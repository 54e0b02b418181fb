namespace evtarix.jchem.@base.storage.search
{
    /// <summary>
    /// Proxy for the Java CurrentTargetCollection, handed to JChemSearch.setTargetCollection.
    /// </summary>
    public class CurrentTargetCollection : java.lang.Object
    {
        protected internal CurrentTargetCollection(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
