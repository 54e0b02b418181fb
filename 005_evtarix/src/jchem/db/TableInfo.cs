/*
 * Describes the fields of one database table. getTableInfo builds an instance from a connection
 * handler, a java.util.Properties settings object and a table name. getFieldByName returns a
 * single FieldInfo, and elements enumerates all of them. Most members forward their own reflection
 * info; elements calls the JNIEnv directly.
 */
namespace evtarix.jchem.db
{
    public class TableInfo : java.lang.Object
    {
        internal const string ClassName = "evtarix/jchem/db/TableInfo";
        protected internal TableInfo() : base(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>()) { }
        /// <summary>
        /// The wrapping constructor passes the reflection info together with the reference, as
        /// DPoint3 and NoStructure do; most wrappers pass the reference alone.
        /// </summary>
        protected internal TableInfo(global::java.JNI.JNIObjRef javaObject) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), javaObject) { }
        public virtual global::java.util.Enumeration<global::evtarix.jchem.db.FieldInfo> elements()
        {
            // Resolves elements by name with a descriptor that takes no parameters and returns
            // java.util.Enumeration. The raw object from CallObjectMethod is wrapped in a
            // JniEnumeration typed to FieldInfo, because the JNI descriptor carries no element
            // type.
            global::System.String methodName = "elements";
            global::System.String signature = "()Ljava/util/Enumeration;";
            global::java.JNI.JNIMethodIdRef methodId = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);
            return new global::java.util.JniEnumeration<global::evtarix.jchem.db.FieldInfo>(this.JNIEnv.CallObjectMethod(this.JavaObject, methodId, global::System.Array.Empty<global::java.JNI.JValue>()));
        }
        public virtual global::evtarix.jchem.db.FieldInfo getFieldByName(string name)
        {
            return this.CallMethod<global::evtarix.jchem.db.FieldInfo>(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name });
        }
        /// <summary>
        /// Static factory that passes the connection handler, the settings and the table name to
        /// the Java side in that order.
        /// </summary>
        public static global::evtarix.jchem.db.TableInfo getTableInfo(global::evtarix.util.ConnectionHandler conh, global::java.util.Properties settings, string table)
        {
            return global::java.JNI.JavaNativeInterface.CallStaticMethod<global::evtarix.jchem.db.TableInfo>(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { conh, settings, table });
        }
    }
}
