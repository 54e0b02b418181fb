/*
 * Extends JniBlob with one extra call, getBufferSize, forwarded through CallMethod with its own
 * MethodBase; the parameterless constructor runs JniBlob's parameterless constructor and passes no
 * MethodBase.
 */
using java.sql;
using System.Collections.Concurrent;
using System.Reflection;

namespace oracle.jdbc.@internal
{
    public class OracleBlob : JniBlob
    {
        protected OracleBlob()
        {
        }

        protected internal OracleBlob(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal OracleBlob(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        public virtual int getBufferSize()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
    }
}
