using java.JNI;
using System.Reflection;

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

        public virtual PreparedStatement prepareStatement(string sql)
        {
            return CallMethod<JniPreparedStatement>(MethodBase.GetCurrentMethod(), sql);
        }

        /// <summary>
        /// resultSetType and resultSetConcurrency take the ResultSet codes (ResultSetAdapter).
        /// </summary>
        public virtual PreparedStatement prepareStatement(string sql, int resultSetType, int resultSetConcurrency)
        {
            return CallMethod<JniPreparedStatement>(MethodBase.GetCurrentMethod(), sql, resultSetType, resultSetConcurrency);
        }

        public virtual void close()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }
    }
}
