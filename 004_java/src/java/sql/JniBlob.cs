using java.JNI;
using System.Reflection;

namespace java.sql
{
    /// <summary>
    /// Proxy of a JDBC Blob; JDBC positions start at 1.
    /// </summary>
    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "java.sql.Blob")]
    public class JniBlob : java.lang.Object, Blob
    {
        protected JniBlob() : base()
        {
        }

        protected internal JniBlob(JNIObjRef javaObject) : base(typeof(Blob), javaObject)
        {
        }

        protected internal JniBlob(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected override System.Type GetBaseType()
        {
            return typeof(Blob);
        }

        public virtual byte[] getBytes(long pos, int length)
        {
            return CallMethod<byte[]>(MethodBase.GetCurrentMethod(), pos, length);
        }

        public virtual long length()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        public virtual byte[] ConvertToByteArray()
        {
            return getBytes(1, (int)length());
        }
    }
}
