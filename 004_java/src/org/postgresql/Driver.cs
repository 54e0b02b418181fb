/*
 * Implements java.sql.Driver over a Java object and adds a static register call. Instance members
 * hand CallMethod their own MethodBase and arguments. register goes through
 * JavaNativeInterface.CallStaticVoidMethod with no instance, so it can run before any Driver is
 * constructed.
 */
using java.JNI;
using System;
using System.Collections.Concurrent;
using System.Reflection;
using java.sql;
using java.util;
using java.util.logging;

namespace org.postgresql
{
    public class Driver : java.lang.Object, java.sql.Driver
    {
        /// <summary>
        /// Slash-separated, the form that JNI class lookups use.
        /// </summary>
        internal const string ClassName = "org/postgresql/Driver";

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

        public static void register()
        {
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual bool acceptsURL(string url)
        {
            // Each instance method is virtual and forwards with nothing done on the .NET side.
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), url);
        }

        public virtual java.sql.Connection connect(string url, Properties info)
        {
            // CallMethod is asked for a JniConnection, which the method returns as
            // java.sql.Connection.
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
            // Both arguments pass through unchanged, in declared order.
            return CallMethod<DriverPropertyInfo[]>(MethodBase.GetCurrentMethod(), url, info);
        }

        public virtual bool jdbcCompliant()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
    }
}
