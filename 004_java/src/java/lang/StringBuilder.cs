using System;
using System.Reflection;
using java.JNI;

namespace java.lang
{
    /// <summary>
    /// A mutable sequence of characters.
    /// http://download.oracle.com/javase/7/docs/api/java/lang/StringBuilder.html
    /// </summary>
    public class StringBuilder : Object
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuilder"/> class, without any content.
        /// </summary>
        public StringBuilder()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuilder"/> class, containing
        /// the same characters as the specified <see cref="CharSequence"/>. The initial
        /// capacity of the string builder is 16 plus the length of the CharSequence argument.
        /// </summary>
        /// <param name="seq">The <see cref="CharSequence"/> character.</param>
        public StringBuilder(CharSequence seq)
            : base(MethodBase.GetCurrentMethod(), seq)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuilder"/> class, with the specified
        /// capacity, and no characters.
        /// </summary>
        /// <param name="capacity">Given capacity.</param>
        public StringBuilder(int capacity)
            : base(MethodBase.GetCurrentMethod(), capacity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuilder"/> class, containing the same characters
        /// as the specified string, plus capacity to contain 16 more characters.
        /// </summary>
        /// <param name="str">The given string.</param>
        public StringBuilder(string str)
            : base(MethodBase.GetCurrentMethod(), str)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuilder"/> class with JNI connection object.
        /// </summary>
        /// <param name="javaObject">JNI connection object instance.</param>
        protected internal StringBuilder(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringBuilder"/> class from passed methodBase for Java objects.
        /// </summary>
        protected internal StringBuilder(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        /// <summary>
        /// Appends the string representation of the given boolean argument.
        /// 
        /// The argument is converted to a string as if by the method valueOf(boolean), and the characters of that string are then appended to this sequence.
        /// </summary>
        /// <param name="b">A boolean.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(bool b)
        {
            // Each append returns a new wrapper around the reference the Java method returns, not
            // this .NET instance.
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), b);
        }

        /// <summary>
        /// Appends the string representation of the char argument to this sequence.
        /// 
        /// The argument is appended to the contents of this sequence. The length of this sequence increases by 1 if the append operation succeeds.
        /// </summary>
        /// <param name="c">A char.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(char c)
        {
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), c);
        }

        /// <summary>
        /// Appends the string representation of the char array argument to this sequence.
        /// </summary>
        /// <param name="str">The characters to be appended.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(char[] str)
        {
            // The whole char array is marshalled into the VM on every call.
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), str);
        }

        /// <summary>
        /// Appends the string representation of a subarray of the char array argument to this sequence.
        /// </summary>
        /// <param name="str">The array.</param>
        /// <param name="offset">The offset within the array of the first character to be appended.</param>
        /// <param name="len">The number of characters to be appended.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(char[] str, int offset, int len)
        {
            // offset and len are checked against the array by Java, not here.
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), str, offset, len);
        }

        /// <summary>
        /// Appends the specified char sequence to this sequence.
        /// </summary>
        /// <param name="s">The sequence to append.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(CharSequence s)
        {
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), s);
        }

        /// <summary>
        /// Appends a subsequence of the specified CharSequence to this sequence.
        /// </summary>
        /// <param name="s">The sequence to append.</param>
        /// <param name="start">The index of the first char to append.</param>
        /// <param name="end">The index of the char after the last char to append.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(CharSequence s, int start, int end)
        {
            // end is exclusive; for example start 1 and end 3 append two characters.
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), s, start, end);
        }

        /// <summary>
        /// Appends the string representation of the double argument to this sequence.
        /// </summary>
        /// <param name="d">A double.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(double d)
        {
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), d);
        }

        /// <summary>
        /// Appends the string representation of the float argument to this sequence
        /// </summary>
        /// <param name="f">A float.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(float f)
        {
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), f);
        }

        /// <summary>
        /// Appends the string representation of the int argument to this sequence.
        /// </summary>
        /// <param name="i">An int.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(int i)
        {
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), i);
        }

        /// <summary>
        /// Appends the string representation of the long argument to this sequence.
        /// </summary>
        /// <param name="lng">A long.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(long lng)
        {
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), lng);
        }

        /// <summary>
        /// Appends the string representation of the Object argument.
        /// </summary>
        /// <param name="obj">An Object.</param>
        /// <returns>A reference to this object</returns>
        public virtual StringBuilder append(object obj)
        {
            // The overload is chosen at .NET compile time, and the reflected signature decides
            // which Java overload is called.
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), obj);
        }

        /// <summary>
        /// Appends the specified String to this sequence.
        /// </summary>
        /// <param name="str">A string.</param>
        /// <returns>A reference to this object.</returns>
        public virtual StringBuilder append(string str)
        {
            return CallMethod<StringBuilder>(MethodBase.GetCurrentMethod(), str);
        }
    }
}
