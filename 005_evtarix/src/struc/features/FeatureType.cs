namespace evtarix.struc.features
{
    /// <summary>
    /// Proxy for the Java FeatureType enum, the keys of a FeatureCollection.
    /// </summary>
    public class FeatureType : java.lang.Enum
    {
        protected internal FeatureType(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
