/*
 * Mirrors java.lang.String as a .NET class that holds a reference to a Java string. Constructors
 * and instance methods pass their own MethodBase, plus their arguments boxed in order into an
 * object array, to the base constructor or to CallMethod. Static members do the same through
 * JavaNativeInterface.CallStaticMethod. The wrapper does no string work itself: every result comes
 * from the call it delegates to. The requested .NET type, such as string, string[] or byte[], is
 * given as the generic argument, and the implicit operators convert between System.String and this
 * class.
 */
namespace java.lang {
    using System;
    using System.Reflection;
    using System.Text;

    using global::java.JNI;

    public class String : Object, global::java.io.Serializable, global::java.lang.CharSequence, global::java.lang.Comparable<global::java.lang.String> {
        /// <summary>
        /// Passes an empty array, so the constructor call carries no arguments.
        /// </summary>
        public String() : base(MethodInfo.GetCurrentMethod(), new object[0]) {
        }
        /// <summary>
        /// Each public constructor lists its arguments in the same order as its parameters;
        /// changing that order or count changes what reaches the base constructor.
        /// </summary>
        public String(string original) : base(MethodInfo.GetCurrentMethod(), new object[] { original }) {
        }
        public String(global::java.lang.StringBuffer buffer) : base(MethodInfo.GetCurrentMethod(), new object[] { buffer }) {
        }
        public String(StringBuilder builder) : base(MethodInfo.GetCurrentMethod(), new object[] { builder }) {
        }
        /// <summary>
        /// A byte[] or char[] argument is a single element of the object array, because arrays of
        /// value types are not object[].
        /// </summary>
        public String(byte[] bytes) : base(MethodInfo.GetCurrentMethod(), new object[] { bytes }) {
        }
        public String(byte[] bytes, global::java.nio.charset.Charset charset) : base(MethodInfo.GetCurrentMethod(), new object[] { bytes, charset }) {
        }
        public String(byte[] bytes, int offset, int length) : base(MethodInfo.GetCurrentMethod(), new object[] { bytes, offset, length }) {
        }
        public String(byte[] bytes, int offset, int length, global::java.nio.charset.Charset charset) : base(MethodInfo.GetCurrentMethod(), new object[] { bytes, offset, length, charset }) {
        }
        public String(byte[] bytes, int offset, int length, string charsetName) : base(MethodInfo.GetCurrentMethod(), new object[] { bytes, offset, length, charsetName }) {
        }
        public String(byte[] bytes, string charsetName) : base(MethodInfo.GetCurrentMethod(), new object[] { bytes, charsetName }) {
        }
        public String(char[] value) : base(MethodInfo.GetCurrentMethod(), new object[] { value }) {
        }
        public String(char[] value, int offset, int count) : base(MethodInfo.GetCurrentMethod(), new object[] { value, offset, count }) {
        }
        public String(int[] codePoints, int offset, int count) : base(MethodInfo.GetCurrentMethod(), new object[] { codePoints, offset, count }) {
        }
        /// <summary>
        /// Takes an existing Java reference instead of constructor arguments.
        /// </summary>
        protected internal String(JNIObjRef javaObject) : base(javaObject) {
        }
        protected internal String(MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so each string passed where a java.lang.String
        /// is expected creates another instance.
        /// </summary>
        public static implicit operator global::java.lang.String(string value) {
            return new global::java.lang.String(value);
        }

        /// <summary>
        /// Goes through the ToString override, that is through JNIEnv.JStringToString, rather than
        /// through CallMethod.
        /// </summary>
        public static implicit operator string(global::java.lang.String javaString) {
            return javaString.ToString();
        }

        /// <summary>
        /// Reads the text of the referenced Java string directly through JNIEnv, with no CallMethod
        /// involved.
        /// </summary>
        public override string ToString() {
            return JNIEnv.JStringToString(JavaObject);
        }

        /// <summary>
        /// Reports String as the type code, in the same way that Double reports Double.
        /// </summary>
        public override TypeCode GetTypeCode() {
            return TypeCode.String;
        }

        /// <summary>
        /// Unlike Double.GetValue, nothing is cached here: every call reads the Java string again.
        /// </summary>
        protected override object GetValue() {
            return ToString();
        }

        /// <summary>
        /// Every instance method here follows one pattern: its own MethodBase, an explicit object
        /// array of arguments in parameter order, and the expected return type as CallMethod's type
        /// argument.
        /// </summary>
        public virtual char charAt(int index) {
            return this.CallMethod<char>(MethodInfo.GetCurrentMethod(), new object[] { index });
        }

        public virtual int codePointAt(int index) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { index });
        }

        public virtual int codePointBefore(int index) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { index });
        }

        public virtual int codePointCount(int beginIndex, int endIndex) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { beginIndex, endIndex });
        }
        /// <summary>
        /// Implements Comparable&lt;String&gt;. The other string is passed as the wrapper, whereas
        /// compareToIgnoreCase takes a System.String.
        /// </summary>
        public virtual int compareTo(global::java.lang.String anotherString) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { anotherString });
        }

        public virtual int compareToIgnoreCase(string str) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { str });
        }

        /// <summary>
        /// Returns a new System.String; the Java string this wrapper refers to is left unchanged.
        /// </summary>
        public virtual string concat(string str) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { str });
        }

        public virtual bool contains(global::java.lang.CharSequence s) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { s });
        }

        public virtual bool contentEquals(global::java.lang.CharSequence cs) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { cs });
        }

        public virtual bool contentEquals(StringBuffer sb) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { sb });
        }

        /// <summary>
        /// Static members have no instance, so they call CallStaticMethod and pass the arguments as
        /// params. A char[] stays a single argument because it is not an object[].
        /// </summary>
        public static string copyValueOf(char[] data) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), data);
        }

        public static string copyValueOf(char[] data, int offset, int count) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), data, offset, count);
        }

        public virtual bool endsWith(string suffix) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { suffix });
        }

        /// <summary>
        /// obj can be any wrapped Java object; the equality test is the result of the delegated
        /// call, not a .NET comparison.
        /// </summary>
        public override bool equals(global::java.lang.Object obj) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { obj });
        }

        public virtual bool equalsIgnoreCase(string anotherString) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { anotherString });
        }

        /// <summary>
        /// args is placed as the third element of an explicit array. Because of that, an object[]
        /// passed as args is still one argument and is not taken as the whole argument list.
        /// </summary>
        public static string format(global::java.util.Locale l, string format, object args) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), new object[] { l, format, args });
        }

        public static string format(string format, object args) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), new object[] { format, args });
        }

        /// <summary>
        /// With no charset given, Java's default charset decides the encoding of the returned
        /// bytes.
        /// </summary>
        public virtual byte[] getBytes() {
            return this.CallMethod<byte[]>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        public virtual byte[] getBytes(global::java.nio.charset.Charset charset) {
            return this.CallMethod<byte[]>(MethodInfo.GetCurrentMethod(), new object[] { charset });
        }

        public virtual byte[] getBytes(string charsetName) {
            return this.CallMethod<byte[]>(MethodInfo.GetCurrentMethod(), new object[] { charsetName });
        }

        public virtual void getChars(int srcBegin, int srcEnd, char[] dst, int dstBegin) {
            this.CallVoidMethod(MethodInfo.GetCurrentMethod(), new object[] { srcBegin, srcEnd, dst, dstBegin });
        }

        public override int hashCode() {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// ch is an int code point, so a char argument widens to int; the result is -1 when the
        /// character is not found.
        /// </summary>
        public virtual int indexOf(int ch) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { ch });
        }

        public virtual int indexOf(int ch, int fromIndex) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { ch, fromIndex });
        }

        public virtual int indexOf(string str) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { str });
        }

        public virtual int indexOf(string str, int fromIndex) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { str, fromIndex });
        }

        public virtual string intern() {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        public virtual bool isEmpty() {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        public static string join(global::java.lang.CharSequence delimiter, global::java.lang.CharSequence elements) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), new object[] { delimiter, elements });
        }

        /// <summary>
        /// Accepts any Iterable of CharSequence and passes it as one argument.
        /// </summary>
        public static string join(global::java.lang.CharSequence delimiter, global::java.lang.Iterable<global::java.lang.CharSequence> elements) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), new object[] { delimiter, elements });
        }

        public virtual int lastIndexOf(int ch) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { ch });
        }

        public virtual int lastIndexOf(int ch, int fromIndex) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { ch, fromIndex });
        }

        public virtual int lastIndexOf(string str) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { str });
        }

        public virtual int lastIndexOf(string str, int fromIndex) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { str, fromIndex });
        }

        /// <summary>
        /// Counts UTF-16 units; codePointCount gives the number of code points instead.
        /// </summary>
        public virtual int length() {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// The pattern is passed on unchanged and uses Java regular expression syntax, not that of
        /// System.Text.RegularExpressions.
        /// </summary>
        public virtual bool matches(string regex) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { regex });
        }

        public virtual int offsetByCodePoints(int index, int codePointOffset) {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod(), new object[] { index, codePointOffset });
        }

        /// <summary>
        /// This overload takes the case flag first; the overload below compares with case taken
        /// into account.
        /// </summary>
        public virtual bool regionMatches(bool ignoreCase, int toffset, string other, int ooffset, int len) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { ignoreCase, toffset, other, ooffset, len });
        }

        public virtual bool regionMatches(int toffset, string other, int ooffset, int len) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { toffset, other, ooffset, len });
        }

        public virtual string replace(char oldChar, char newChar) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { oldChar, newChar });
        }

        /// <summary>
        /// Replaces every literal occurrence of target with no regex involved; replaceAll and
        /// replaceFirst treat their first argument as a regex.
        /// </summary>
        public virtual string replace(global::java.lang.CharSequence target, global::java.lang.CharSequence replacement) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { target, replacement });
        }

        public virtual string replaceAll(string regex, string replacement) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { regex, replacement });
        }

        public virtual string replaceFirst(string regex, string replacement) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { regex, replacement });
        }

        /// <summary>
        /// Returns the parts as a .NET string array. With the regex "," the input "a,b,," gives
        /// {"a","b"}, because Java's split drops trailing empty strings.
        /// </summary>
        public virtual string[] split(string regex) {
            return this.CallMethod<string[]>(MethodInfo.GetCurrentMethod(), new object[] { regex });
        }

        /// <summary>
        /// limit follows Java's rules: a positive value caps the number of parts, zero drops
        /// trailing empty strings, and a negative value keeps them. For example, "a,b,," with limit
        /// -1 gives four parts.
        /// </summary>
        public virtual string[] split(string regex, int limit) {
            return this.CallMethod<string[]>(MethodInfo.GetCurrentMethod(), new object[] { regex, limit });
        }

        public virtual bool startsWith(string prefix) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { prefix });
        }

        public virtual bool startsWith(string prefix, int toffset) {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod(), new object[] { prefix, toffset });
        }

        /// <summary>
        /// The result is typed as the CharSequence interface, unlike substring, which returns a
        /// System.String.
        /// </summary>
        public virtual global::java.lang.CharSequence subSequence(int beginIndex, int endIndex) {
            return this.CallMethod<global::java.lang.CharSequence>(MethodInfo.GetCurrentMethod(), new object[] { beginIndex, endIndex });
        }

        public virtual string substring(int beginIndex) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { beginIndex });
        }

        public virtual string substring(int beginIndex, int endIndex) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { beginIndex, endIndex });
        }

        public virtual char[] toCharArray() {
            return this.CallMethod<char[]>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        public virtual string toLowerCase() {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        public virtual string toLowerCase(global::java.util.Locale locale) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { locale });
        }

        /// <summary>
        /// Goes through CallMethod and the Java method, which is a separate path from the ToString
        /// override above.
        /// </summary>
        public override string toString() {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        public virtual string toUpperCase() {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        public virtual string toUpperCase(global::java.util.Locale locale) {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[] { locale });
        }

        /// <summary>
        /// Java's trim removes characters up to U+0020 at both ends, a different set from the
        /// whitespace that .NET Trim removes.
        /// </summary>
        public virtual string trim() {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// Each valueOf overload passes its primitive straight into the params array, where it is
        /// boxed.
        /// </summary>
        public static string valueOf(bool b) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), b);
        }

        public static string valueOf(char c) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), c);
        }

        public static string valueOf(char[] data) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), data);
        }

        /// <summary>
        /// offset and count select a slice of data: count characters starting at data[offset].
        /// </summary>
        public static string valueOf(char[] data, int offset, int count) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), data, offset, count);
        }

        public static string valueOf(double d) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), d);
        }

        public static string valueOf(float f) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), f);
        }

        public static string valueOf(int i) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), i);
        }

        public static string valueOf(long l) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), l);
        }

        /// <summary>
        /// obj is wrapped in an explicit array, so an object[] argument is not spread into several
        /// params arguments, and a null obj becomes one null element.
        /// </summary>
        public static string valueOf(object obj) {
            return JavaNativeInterface.CallStaticMethod<string>(
                MethodInfo.GetCurrentMethod(), new object[] { obj });
        }
    }
}
