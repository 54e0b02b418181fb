/*
 * Wraps a Java object that reads name/value properties from a database property table, whose
 * default table and column names are given by the constants below. The static helpers create that
 * table or check whether it exists through a ConnectionHandler. Instance and static members alike
 * pass their own reflection info and an argument array to the JNI layer, so a member's C# name and
 * parameter types are part of what each call sends.
 */
namespace evtarix.jchem.db
{
    public class DatabaseProperties : java.lang.Object
    {
        /// <summary>
        /// Class name in the slash-separated form used by JNI, not the dotted Java form.
        /// </summary>
        internal const string ClassName = "evtarix/jchem/db/DatabaseProperties";
        public const string DEFAULT_PROPERTY_TABLE = "JChemProperties";
        public const string NAME_COLUMN = "prop_name";
        public const string VALUE_COLUMN = "prop_value";
        protected internal DatabaseProperties() { }
        protected internal DatabaseProperties(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
        public DatabaseProperties(global::evtarix.util.ConnectionHandler conh, bool indexTable) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { conh, indexTable }) { }
        public static void createPropertyTable(global::evtarix.util.ConnectionHandler conh)
        {
            global::java.JNI.JavaNativeInterface.CallStaticVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { conh });
        }
        public virtual global::java.lang.String getPropertyTableName()
        {
            // The result is fetched as a .NET string and then converted to java.lang.String by the
            // explicit cast.
            return (global::java.lang.String)this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public static bool propertyTableExists(global::evtarix.util.ConnectionHandler conh)
        {
            return global::java.JNI.JavaNativeInterface.CallStaticMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { conh });
        }
        public virtual global::java.util.Map<global::java.lang.String, global::java.lang.String> getTableProperties(global::java.lang.String tableName)
        {
            // The Java map comes back as a JniMap and is returned through the java.util.Map
            // interface, keyed by property name.
            return this.CallMethod<global::java.util.JniMap<global::java.lang.String, global::java.lang.String>>(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { tableName });
        }
    }
}
