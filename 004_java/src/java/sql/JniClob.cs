using java.JNI;
using System.Reflection;

namespace java.sql
{
    /// <summary>
    /// Proxy of a JDBC Clob; JDBC positions start at 1.
    /// </summary>
    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "java.sql.Clob")]
    public class JniClob : java.lang.Object, Clob
    {
        protected internal JniClob(JNIObjRef javaObject) : base(typeof(Clob), javaObject)
        {
        }

        public virtual string getSubString(long pos, int length)
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod(), pos, length);
        }

        public virtual long length()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        public virtual string ClobToString()
        {
            return getSubString(1, (int)length());
        }

        public virtual string ConvertToString()
        {
            return ClobToString();
        }
    }
}
