/*
 * Wraps a Java progress reporter, created either empty or with a note and a long min/max range.
 * ERROR, WARNING and INFO are level codes 0, 1 and 2.
 */
namespace evtarix.jchem.file
{
    public class ProgressWriter : java.lang.Object
    {
        public const int ERROR = 0;
        public const int WARNING = 1;
        public const int INFO = 2;
        public ProgressWriter() : base(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>()) { }
        public ProgressWriter(string note, long min, long max) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { note, min, max }) { }
        protected internal ProgressWriter(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
    }
}
