using java.JNI;

namespace java.sql
{
    /// <summary>
    /// Proxy of a JDBC connection that a Java driver returned.
    /// </summary>
    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "java.sql.Connection")]
    public class JniConnection : java.lang.Object, Connection
    {
        protected internal JniConnection(JNIObjRef javaObject) : base(typeof(Connection), javaObject)
        {
        }
    }
}
