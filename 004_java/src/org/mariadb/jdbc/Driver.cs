/*
 * Implements java.sql.Driver over a Java object. Each member is a pass-through that gives
 * CallMethod its own MethodBase and arguments and returns the result as the type it names.
 */
using java.JNI;
using java.sql;
using System;
using System.Collections.Concurrent;
using System.Reflection;
using java.util;
using java.util.logging;

namespace org.mariadb.jdbc
{
    public class Driver : java.lang.Object, java.sql.Driver
    {
        /// <summary>
        /// Uses the slash-separated form that JNI class lookups take, not the dotted Java name.
        /// </summary>
        internal const string ClassName = "org/mariadb/jdbc/Driver";

        public Driver()
            : base(MethodBase.GetCurrentMethod())
        {
        }
        protected internal Driver(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal Driver(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        /// <summary>
        /// Virtual, so subclasses may replace any of these forwards.
        /// </summary>
        public virtual bool acceptsURL(string url)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), url);
        }

        public virtual java.sql.Connection connect(string url, Properties info)
        {
            // Requests a JniConnection from CallMethod and returns it through the
            // java.sql.Connection return type.
            return CallMethod<JniConnection>(MethodBase.GetCurrentMethod(), url, info);
        }

        public virtual int getMajorVersion()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getMinorVersion()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual Logger getParentLogger()
        {
            return CallMethod<Logger>(MethodBase.GetCurrentMethod());
        }

        public virtual DriverPropertyInfo[] getPropertyInfo(string url, Properties info)
        {
            // url and info are forwarded in the declared order, matching the MethodBase passed
            // with them.
            return CallMethod<DriverPropertyInfo[]>(MethodBase.GetCurrentMethod(), url, info);
        }

        public virtual bool jdbcCompliant()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
    }
}
