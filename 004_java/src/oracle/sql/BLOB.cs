/*
 * Implements java.sql.Blob by forwarding every member to a Java object through CallMethod or
 * CallVoidMethod, each call carrying the member's own MethodBase and its arguments in declaration
 * order. Results come back as the type named in the call, such as InputStream, byte[] or long, and
 * nothing further is done to them on the .NET side.
 */
using java.JNI;
using java.sql;
using java.io;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace oracle.sql
{
    public class BLOB : java.lang.Object, java.sql.Blob
    {
        protected internal BLOB()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal BLOB(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal BLOB(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        public virtual void free()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual java.io.InputStream getBinaryStream()
        {
            return CallMethod<InputStream>(MethodBase.GetCurrentMethod());
        }

        public virtual java.io.InputStream getBinaryStream(long pos, long length)
        {
            return CallMethod<InputStream>(MethodBase.GetCurrentMethod(), pos, length);
        }

        /// <summary>
        /// Per java.sql.Blob, pos counts from 1, so getBytes(1, 4) asks for the first four bytes.
        /// </summary>
        public virtual byte[] getBytes(long pos, int length)
        {
            return CallMethod<byte[]>(MethodBase.GetCurrentMethod(), pos, length);
        }

        public virtual long length()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        public virtual long position(java.sql.Blob pattern, long start)
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod(), pattern, start);
        }

        /// <summary>
        /// The two position overloads differ only in pattern type, and their MethodBase values
        /// differ with it, so a byte[] pattern and a Blob pattern travel as different calls.
        /// </summary>
        public virtual long position(byte[] pattern, long start)
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod(), pattern, start);
        }

        public virtual OutputStream setBinaryStream(long pos)
        {
            return CallMethod<OutputStream>(MethodBase.GetCurrentMethod(), pos);
        }

        public virtual int setBytes(long pos, byte[] bytes)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), pos, bytes);
        }

        /// <summary>
        /// offset and len select which part of bytes is written starting at pos; all four values
        /// are passed through unchanged.
        /// </summary>
        public virtual int setBytes(long pos, byte[] bytes, int offset, int len)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), pos, bytes, offset, len);
        }

        public virtual void truncate(long len)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), len);
        }
    }
}
