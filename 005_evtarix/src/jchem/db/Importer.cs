/*
 * Imports molecules from an input stream into a database table through a wrapped Java object that
 * is itself a java.lang.Thread. Setters supply the connection handler, input stream, table name,
 * field connections, duplicate-filtering option and halt-on-error flag. init and importMols are
 * issued against the same object. Unlike most wrappers here, every method names its Java method
 * and JNI descriptor explicitly instead of passing reflection info.
 */
namespace evtarix.jchem.db
{
    public class Importer : java.lang.Thread
    {
        public Importer() : base(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>()) { }
        protected internal Importer(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
        public virtual int importMols()
        {
            return this.JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "importMols", "()I", global::System.Array.Empty<object>());
        }
        public virtual void init()
        {
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "init", "()V", global::System.Array.Empty<object>());
        }
        public virtual void setConnectionHandler(global::evtarix.util.ConnectionHandler conh)
        {
            // conh.JavaObject is read before the call, so a null handler throws
            // NullReferenceException in C# instead of reaching Java. setInput behaves the same way
            // for a null stream.
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setConnectionHandler", "(Levtarix/util/ConnectionHandler;)V", new object[] { conh.JavaObject });
        }
        public virtual void setDuplicateImportAllowed(int duplicateFilteringOption)
        {
            // The option is sent as a plain int under the (I)V descriptor. No check is made here
            // on which values are accepted.
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setDuplicateImportAllowed", "(I)V", new object[] { duplicateFilteringOption });
        }
        public virtual void setFieldConnections(string connections)
        {
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setFieldConnections", "(Ljava/lang/String;)V", new object[] { connections });
        }
        public virtual void setHaltOnError(bool b)
        {
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setHaltOnError", "(Z)V", new object[] { b });
        }
        public virtual void setInput(global::java.io.InputStream @is)
        {
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setInput", "(Ljava/io/InputStream;)V", new object[] { @is.JavaObject });
        }
        public virtual void setTableName(string tname)
        {
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setTableName", "(Ljava/lang/String;)V", new object[] { tname });
        }
    }
}
