/*
 * Wraps a Java field descriptor with three yes/no queries: whether the field is the ID, a
 * fingerprint or a structure field. The parameterless constructor is internal, so outside code
 * only gets instances that wrap an existing Java reference, such as those returned from TableInfo.
 */
namespace evtarix.jchem.db
{
    public class FieldInfo : java.lang.Object
    {
        internal FieldInfo() { }
        protected internal FieldInfo(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
        public virtual bool isId()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isFingerprint()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isStructure()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
    }
}
