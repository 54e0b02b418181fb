using System;
using System.Reflection;
using java.JNI;

namespace java.lang
{
    /// <summary>
    /// A thread-safe, mutable sequence of characters.
    /// http://download.oracle.com/javase/7/docs/api/java/lang/StringBuffer.html
    /// </summary>
    public class StringBuffer : Object
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuffer"/> class, without any content.
        /// </summary>
        public StringBuffer()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuffer"/> class, containing
        /// the same characters as the specified <see cref="CharSequence"/>. The initial
        /// capacity of the string buffer is 16 plus the length of the CharSequence argument.
        /// </summary>
        /// <param name="seq">The <see cref="CharSequence"/> character.</param>
        public StringBuffer(CharSequence seq)
            : base(MethodBase.GetCurrentMethod(), seq)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuffer"/> class, with the specified
        /// capacity, and no characters.
        /// </summary>
        /// <param name="capacity">Given capacity.</param>
        public StringBuffer(int capacity)
            : base(MethodBase.GetCurrentMethod(), capacity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuffer"/> class, containing the same characters
        /// as the specified string, plus capacity to contain 16 more characters.
        /// </summary>
        /// <param name="str">The given string.</param>
        public StringBuffer(string str)
            : base(MethodBase.GetCurrentMethod(), str)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuffer"/> class with JNI connection object.
        /// </summary>
        /// <param name="javaObject">JNI connection object instance.</param>
        protected internal StringBuffer(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuffer"/> class from passed methodBase for Java objects.
        /// </summary>
        protected internal StringBuffer(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }
    }
}
