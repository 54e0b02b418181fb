/*
 * Extends the driver class in oracle.jdbc.driver and adds static queries alongside overrides of
 * the java.sql.Driver members. Static members go through JavaNativeInterface.CallStaticMethod and
 * instance members through the inherited CallMethod. Each call passes the member's own MethodBase
 * and its arguments unchanged, so a wrapper's name and parameter list are what it sends across.
 */
using java.JNI;
using java.sql;
using oracle.jdbc.driver;
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Emit;
using java.util.logging;
using java.util;

namespace oracle.jdbc
{
    public class OracleDriver : oracle.jdbc.driver.OracleDriver, java.sql.Driver
    {
        public OracleDriver()
            : base(MethodBase.GetCurrentMethod())
        {
        }
        protected internal OracleDriver(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal OracleDriver(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        public static string getBuildDate()
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod());
        }
        public static string getDriverVersion()
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod());
        }
        public static string getJDBCVersion()
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod());
        }
        public static bool isDebug()
        {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod());
        }
        public static bool isDMS()
        {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod());
        }
        public static bool isInServer()
        {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod());
        }
        public static bool isPrivateDebug()
        {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod());
        }
        public static void main(string[] args)
        {
            // The cast to object keeps the string array as a single argument; if passed uncast to
            // a params object[] parameter, a string[] would itself become the argument list.
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), (object)args);
        }
        /// <summary>
        /// Overrides the virtual base member but calls CallMethod directly rather than
        /// base.acceptsURL, so it sends this class's MethodBase, not the base class's.
        /// </summary>
        public override bool acceptsURL(string url)
        {
            return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), url);
        }

        public override Connection connect(string url, Properties info)
        {
            // The call asks for a JniConnection and returns it as Connection, so the type named
            // here has to convert to Connection.
            return base.CallMethod<JniConnection>(MethodBase.GetCurrentMethod(), url, info);
        }

        public override int getMajorVersion()
        {
            return base.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public override int getMinorVersion()
        {
            return base.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public override Logger getParentLogger()
        {
            return base.CallMethod<Logger>(MethodBase.GetCurrentMethod());
        }

        public override DriverPropertyInfo[] getPropertyInfo(string url, Properties info)
        {
            return base.CallMethod<DriverPropertyInfo[]>(MethodBase.GetCurrentMethod(), url, info);
        }

        public override bool jdbcCompliant()
        {
            return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
    }
}
