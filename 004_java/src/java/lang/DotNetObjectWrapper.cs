/*
 * Holds an arbitrary .NET object inside a java.lang.Object wrapper so it can go where a Java
 * object is expected. Hashing, equality and cloning work on the wrapped .NET object, while
 * toString asks the Java side. Binary serialization stores the wrapped object under the key
 * "DotNetObject", and the deserializing constructor reads that same key back.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace java.lang {
    [System.Serializable]
    public class DotNetObjectWrapper : Object, ISerializable {
        #region Ctor
        private readonly object _dotNetObject;

        #region object: object as constructor parameter argument
        /// <summary>
        /// Calls only the base parameterless constructor; the wrapped object may be null.
        /// </summary>
        public DotNetObjectWrapper(System.Object dotNetObject) {
            _dotNetObject = dotNetObject;
        }
        #endregion

        #region java.lang.Object: java.lang.Object as constructor parameter argument
        protected internal DotNetObjectWrapper(JNI.JNIObjRef javaObject) : base(javaObject) { }

        protected internal DotNetObjectWrapper(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion

        #region  ISerializable
        protected DotNetObjectWrapper(SerializationInfo info, StreamingContext context) : base(info, context) {
            // The key must match the one written in GetObjectData, or SerializationInfo.GetValue
            // cannot find the value.
            _dotNetObject = info.GetValue("DotNetObject", typeof(System.Object));
        }
        #endregion
        #endregion

        #region dotnet Ser handling : Object, ISerializable

        /// <summary>
        /// Reports the Java class as plain java/lang/Object, whatever the wrapped .NET type is.
        /// </summary>
        public override string GetJavaClassName() {
            return "java/lang/Object";
        }

        #endregion dotnet Ser handling

        /// <summary>
        /// Returns the wrapped .NET object
        /// </summary>
        public virtual System.Object DotNetObject => _dotNetObject;



        public override int hashCode() {
            // A null wrapped object hashes to 0, which agrees with equals, where two wrappers of
            // null compare equal.
            if ( _dotNetObject == null ) {
                return 0;
            } else
                return _dotNetObject.GetHashCode();
        }

        [System.CLSCompliant(false)]
        public override bool equals(Object obj) {
            if ( obj == null ) {
                return false;
            }

            var otherWrapper = obj as DotNetObjectWrapper;
            if ( otherWrapper == null ) {
                return false;
            }

            // System.Object.Equals treats two nulls as equal and otherwise defers to the wrapped
            // object's Equals, so equality follows the .NET value, not Java identity.
            return System.Object.Equals(_dotNetObject, otherWrapper.DotNetObject);
        }

        protected override System.Object clone() {
            // Shallow: the new wrapper refers to the same .NET object.
            return new DotNetObjectWrapper(_dotNetObject);
        }

        [System.CLSCompliant(false)]
        public override string toString() {
            // Calls Java toString on the wrapper's Java object, not the wrapped object's ToString.
            return JNI.CallMethod<string>(this.JavaClass, this.JavaObject, "toString", "()Ljava/lang/String;");
        }


        #region dotnet Ser handling : Object, ISerializable
        /// <summary>
        /// Implement the ISerializable interface, to make the wrapped .NET object serializable.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Base data is written first, then the wrapped object.
            base.GetObjectData(info, context);
            info.AddValue("DotNetObject", this._dotNetObject);
        }
        #endregion //dotnet Ser handling
    }
}
