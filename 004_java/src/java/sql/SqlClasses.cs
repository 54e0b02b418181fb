using java.JNI;
using System.Reflection;

namespace java.sql
{
    // Small java.sql proxies that the drivers and result sets return.

    public class Date : java.util.Date
    {
        public Date(long date) : base(MethodBase.GetCurrentMethod(), date)
        {
        }

        protected internal Date(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }

    public class DriverPropertyInfo : java.lang.Object
    {
        protected internal DriverPropertyInfo(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }

    public class SQLWarning : SQLException
    {
        protected internal SQLWarning(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected override string GetJavaClassName()
        {
            return "java/sql/SQLWarning";
        }
    }

    [EvtaRix.NET.Base.JNI.CustomJniImplementation(InterfaceName = "java.sql.ResultSetMetaData")]
    public class JniResultSetMetaData : java.lang.Object, ResultSetMetaData
    {
        protected internal JniResultSetMetaData(JNIObjRef javaObject) : base(typeof(ResultSetMetaData), javaObject)
        {
        }
    }
}
