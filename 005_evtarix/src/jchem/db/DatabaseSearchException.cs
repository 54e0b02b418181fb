/*
 * Exception type for a failed database search. Each constructor passes its own reflection info
 * with its arguments, so the message and the optional Throwable cause reach the Java constructor
 * in the order given here.
 */
namespace evtarix.jchem.db
{
    [global::System.Serializable]
    public class DatabaseSearchException : java.lang.Exception
    {
        public DatabaseSearchException() : base(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>()) { }
        public DatabaseSearchException(string message) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { message }) { }
        public DatabaseSearchException(string message, java.lang.Throwable cause) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { message, cause }) { }
        protected internal DatabaseSearchException(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
    }
}
