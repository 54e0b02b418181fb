/*
 * Implements java.sql.Clob by forwarding each member to a Java object through CallMethod or
 * CallVoidMethod with its own MethodBase. The two getCharacterStream overloads take the result as
 * a plain java.lang.Object and wrap its JavaObject in a new BufferedReader. setCharacterStream, by
 * contrast, returns the Writer it receives as is.
 */
using java.JNI;
using java.sql;
using java.io;
using java.lang;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace oracle.sql
{
    public class CLOB : java.lang.Object, java.sql.Clob
    {
        protected internal CLOB()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal CLOB(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal CLOB(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        public virtual void free()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual java.io.InputStream getAsciiStream()
        {
            return CallMethod<InputStream>(MethodBase.GetCurrentMethod());
        }

        public virtual Reader getCharacterStream()
        {
            // If CallMethod returned null, reading .JavaObject would throw NullReferenceException
            // before any BufferedReader is made.
            return new BufferedReader(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual Reader getCharacterStream(long pos, long length)
        {
            // pos and length go across unchanged; per java.sql.Clob, pos 1 is the first character,
            // so (1, 5) covers the first five characters.
            return new BufferedReader(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), pos, length).JavaObject);
        }

        public virtual string getSubString(long pos, int length)
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod(), pos, length);
        }

        public virtual long length()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        public virtual long position(java.sql.Clob searchstr, long start)
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod(), searchstr, start);
        }

        /// <summary>
        /// The string and Clob overloads of position are told apart by their MethodBase, so each
        /// one reaches a separate call.
        /// </summary>
        public virtual long position(string searchstr, long start)
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod(), searchstr, start);
        }

        public virtual OutputStream setAsciiStream(long pos)
        {
            return CallMethod<OutputStream>(MethodBase.GetCurrentMethod(), pos);
        }

        public virtual Writer setCharacterStream(long pos)
        {
            return CallMethod<Writer>(MethodBase.GetCurrentMethod(), pos);
        }

        public virtual int setString(long pos, string str)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), pos, str);
        }

        public virtual int setString(long pos, string str, int offset, int len)
        {
            // offset and len pick the part of str to write, and they are passed through after pos
            // and str in that order.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), pos, str, offset, len);
        }

        public virtual void truncate(long len)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), len);
        }
    }
}
