/*
 * Exposes a Java JDBC driver object to .NET. Every member forwards either to CallMethod or to a
 * base constructor, passing the current method's reflection info plus its arguments. No driver
 * logic is done here.
 */
namespace com.microsoft.sqlserver.jdbc {
    public class SQLServerDriver : java.lang.Object, java.sql.Driver {
        /// <summary>
        /// Builds a new driver by handing the base constructor only this constructor's MethodBase.
        /// The other two constructors wrap an existing object reference or forward a caller-chosen
        /// method and arguments.
        /// </summary>
        public SQLServerDriver()
           : base(System.Reflection.MethodBase.GetCurrentMethod()) {
        }

        protected internal SQLServerDriver(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal SQLServerDriver(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }


        public virtual bool acceptsURL(string url) => CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), url);

        /// <summary>
        /// The method is declared to return the Connection interface but asks CallMethod for the
        /// concrete JniConnection type, and that object is what the caller receives.
        /// </summary>
        public virtual java.sql.Connection connect(string url, java.util.Properties info)
        {
           return CallMethod<java.sql.JniConnection>(System.Reflection.MethodBase.GetCurrentMethod(), url, info);
        }

        public virtual int getMajorVersion() => CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());

        public virtual int getMinorVersion() => CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());

        public virtual java.util.logging.Logger getParentLogger() => CallMethod<java.util.logging.Logger>(System.Reflection.MethodBase.GetCurrentMethod());

        public virtual java.sql.DriverPropertyInfo[] getPropertyInfo(string url, java.util.Properties info) => CallMethod<java.sql.DriverPropertyInfo[]>(System.Reflection.MethodBase.GetCurrentMethod(), url, info);

        public virtual bool jdbcCompliant() => CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
    }
}
