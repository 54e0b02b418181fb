namespace evtarix.struc
{
    /// <summary>
    /// Proxy for the Java Smolecule, the speed-optimized form of a molecule that smol returns.
    /// </summary>
    [System.CLSCompliant(false)]
    public class Smolecule : java.lang.Object
    {
        protected internal Smolecule(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
