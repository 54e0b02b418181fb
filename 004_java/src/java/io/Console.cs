/*
 * Wraps a Java console object. There is no public constructor, so instances come from an existing
 * Java reference or a subclass. Each member forwards through the base class with its MethodBase.
 * The members returning Console, Reader, PrintWriter or char[] rely on CallMethod to convert the
 * Java result into that .NET type.
 */
using java.JNI;
using System;
using System.Reflection;

namespace java.io
{
    public class Console : java.lang.Object, Flushable
    {
        protected internal Console()
        {

        }

        protected internal Console(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal Console(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        public virtual void flush()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }
        public virtual Console format(string fmt, params object[] args)
        {
            // Because fmt is also passed, the args array becomes a single element of the outer
            // params list, so the formatting arguments reach the call as one array value after
            // fmt.
            return CallMethod<Console>(MethodBase.GetCurrentMethod(), fmt, args);
        }

        public virtual Console printf(string format, params object[] args)
        {
            return CallMethod<Console>(MethodBase.GetCurrentMethod(), format, args);
        }

        public virtual Reader reader()
        {
            return CallMethod<Reader>(MethodBase.GetCurrentMethod());
        }


        public virtual string readLine()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }


        public virtual string readLine(string fmt, params object[] args)
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod(), fmt, args);
        }


        public virtual char[] readPassword()
        {
            return CallMethod<char[]>(MethodBase.GetCurrentMethod());
        }


        public virtual char[] readPassword(string fmt, params object[] args)
        {
            return CallMethod<char[]>(MethodBase.GetCurrentMethod(), fmt, args);
        }

        public virtual PrintWriter writer()
        {
            return CallMethod<PrintWriter>(MethodBase.GetCurrentMethod());
        }
    }

}
