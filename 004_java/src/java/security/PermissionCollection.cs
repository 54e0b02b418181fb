using java.JNI;
using java.lang;
using java.util;
using System;
using System.Reflection;

namespace java.security
{
    /// <summary>
    /// Base for managed permission collections. add, elements and implies are left to subclasses,
    /// and the rest forward to Java.
    /// </summary>
    public abstract class PermissionCollection : java.lang.Object, java.io.Serializable
    {
        //
        // Adds a Permission object to the current collection of permissions.
        public abstract void add(Permission permission);
        //
        // Returns an enumeration of all the Permission objects in the collection.
        public abstract java.util.Enumeration<Permission> elements();
        // Checks whether this collection of permissions implies the permission
        // expressed in the Permission object permission.
        public abstract bool implies(Permission permission);

        protected PermissionCollection() : base() { }

        /// <summary>
        /// Wraps a Java collection that already exists, such as one returned by
        /// ProtectionDomain.getPermissions.
        /// </summary>
        protected internal PermissionCollection(JNIObjRef javaObject) : base(javaObject) { }

        protected internal PermissionCollection(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        //
        // Returns whether this PermissionCollection is read only.
        //
        // Returns:
        //     true if this PermissionCollection is read only, false otherwise.
        public virtual bool isReadOnly() 
        {
            // The state is read from the Java object on every call and is not cached in this
            // wrapper.
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

    
        // Set this PermissionCollection object to read-only state.
        public virtual void setReadOnly() 
        {
            // One-way change. Once it is read-only, later adds fail on the Java side.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns a string describing this PermissionCollection object.
        //
        // Returns:
        //     A string describing this PermissionCollection object.
        [CLSCompliant(false)]
        public override string toString() 
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }
    }
}
