/*
 * Abstract wrapper for a Java character buffer that also serves as Appendable, CharSequence and
 * Readable. The single-character get and put, order, slice, duplicate, compact and
 * asReadOnlyBuffer are abstract. Bulk transfers, append, charAt, length and the static allocate
 * and wrap factories forward to CallMethod or CallStaticMethod with their own MethodBase. Of
 * Buffer's abstract members it supplies only arrayOffset and hasArray, so array, isDirect and
 * isReadOnly must still come from a subclass.
 */
using System;
using java.lang;
using java.util;
using java.io;
using java.JNI;
using System.Reflection;

namespace java.nio
{
    public abstract class CharBuffer 
        : Buffer,
        Comparable<CharBuffer>,
        Appendable,
        CharSequence,
        Readable
    {
        /// <summary>
        /// These abstract operations are left to concrete subclasses; put(char) and put(int, char)
        /// are separate from the bulk put overloads below, which already forward.
        /// </summary>
        public abstract CharBuffer asReadOnlyBuffer();

        public abstract CharBuffer compact();

        public abstract CharBuffer duplicate();

        public abstract char get();

        public abstract char get(int index);

        public abstract ByteOrder order();

        public abstract CharBuffer put(char c);

        public abstract CharBuffer put(int index, char c);

        public abstract CharBuffer slice();

        public abstract CharSequence subSequence(int start, int end);

        protected CharBuffer()
        {
        }
        
        protected CharBuffer(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
        protected CharBuffer(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected CharBuffer(MethodBase methodBase, IntPtr javaObject) : base(methodBase, javaObject) { }
        protected CharBuffer(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }
        protected CharBuffer(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected CharBuffer(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }
        protected CharBuffer(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected CharBuffer(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        /// <summary>
        /// Static factory: the int capacity is the only argument sent, and no instance exists yet,
        /// hence CallStaticMethod.
        /// </summary>
        public static CharBuffer allocate(int capacity)
        {
            return JavaNativeInterface.CallStaticMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), capacity);
        }

        /// <summary>
        /// Hides any inherited append with new and declares Appendable as its return type. The call
        /// itself is typed as CharBuffer, so the object returned is a CharBuffer wrapper seen
        /// through the interface.
        /// </summary>
        public virtual new Appendable append(char c)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), c);
        }
        public virtual new Appendable append(CharSequence csq)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), csq);
        }
        /// <summary>
        /// start and end are passed on as given; this method checks nothing itself.
        /// </summary>
        public virtual new Appendable append(CharSequence csq, int start, int end)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), csq, start, end);
        }
        
        public override int arrayOffset()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual char charAt(int index)
        {
            return CallMethod<char>(MethodInfo.GetCurrentMethod(), index);
        }

        public virtual int compareTo(CharBuffer that)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), that);
        }

        /// <summary>
        /// Bulk get into a caller-supplied array. The array object itself is passed as the
        /// argument, and the second overload also passes offset and length.
        /// </summary>
        public virtual CharBuffer get(char[] dst)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), dst);
        }
        public virtual CharBuffer get(char[] dst, int offset, int length)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), dst, offset, length);
        }
        public override bool hasArray()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public override int hashCode()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }
        

        public virtual int length()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }



        /// <summary>
        /// Five put overloads take a char array, a slice of one, another CharBuffer or a string.
        /// Since all share a name, the MethodBase of the overload chosen at compile time is what
        /// identifies the source form.
        /// </summary>
        public virtual CharBuffer put(char[] src)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), src);
        }

        public virtual CharBuffer put(char[] src, int offset, int length)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), src, offset, length);
        }

        public virtual CharBuffer put(CharBuffer src)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), src);
        }

        public virtual CharBuffer put(string src)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), src);
        }
        public virtual CharBuffer put(string src, int start, int end)
        {
            return CallMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), src, start, end);
        }
        /// <summary>
        /// Readable's read, taking the target buffer as its only argument and returning the int
        /// that CallMethod&lt;int&gt; yields.
        /// </summary>
        public virtual int read(CharBuffer target)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), target);
        }

        /// <summary>
        /// The wrap factories take an array or a CharSequence, optionally with a range; like
        /// allocate, they are static and need no existing buffer.
        /// </summary>
        public static CharBuffer wrap(char[] array)
        {
            return JavaNativeInterface.CallStaticMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), array);
        }

        public static CharBuffer wrap(char[] array, int offset, int length)
        {
            return JavaNativeInterface.CallStaticMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), array, offset, length);
        }

        public static CharBuffer wrap(CharSequence csq)
        {
            return JavaNativeInterface.CallStaticMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), csq);
        }

        public static CharBuffer wrap(CharSequence csq, int start, int end)
        {
            return JavaNativeInterface.CallStaticMethod<CharBuffer>(MethodInfo.GetCurrentMethod(), csq, start, end);
        }
    }
}
