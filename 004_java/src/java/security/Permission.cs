using java.JNI;
using java.lang;
using System;
using System.Reflection;

namespace java.security
{
    /// <summary>
    /// Base for managed permissions. Subclasses must supply getActions and implies, and the
    /// remaining members forward to Java.
    /// </summary>
    public abstract class Permission : java.lang.Object
    {
        //
        // Returns the actions of this permission as a string.
        public abstract string getActions();
        //
        // Checks if this permission object "implies" the specified permission object.
        public abstract bool implies(Permission permission);

        protected Permission() : base() { }

        /// <summary>
        /// Wraps a Java Permission that already exists, such as one passed to
        /// ProtectionDomain.implies.
        /// </summary>
        protected internal Permission(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Lets subclasses create the Java object from their own calling method and arguments.
        /// </summary>
        protected internal Permission(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        //
        // Constructs a permission with the specified name.
        //
        // Parameters:
        //   name:
        //     Name of this Permission.
        protected Permission(string name) : base(MethodBase.GetCurrentMethod(), name) { }

        //
        // Summary:
        //     Implements the guard check for this permission.
        //
        // Parameters:
        //   obj:
        //     The object being guarded.
        public virtual void checkGuard(object obj) 
        {
            // Performs the Java guard check. A denial surfaces as the exception Java throws,
            // because no value is returned.
            CallVoidMethod(MethodBase.GetCurrentMethod(), obj);
        }

        //
        // Summary:
        //     Returns the name of this Permission.
        //
        // Returns:
        //     The name of this Permission.
        public virtual string getName() 
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Creates a new PermissionCollection object for storing Permission objects of this
        //     type.
        //
        // Returns:
        //     Returns a new PermissionCollection object for storing Permission objects of this
        //     type or null if it isn't needed.
        public virtual PermissionCollection newPermissionCollection()
        {
            // Returns null when this permission type needs no special collection, and callers must
            // then fall back to a general one.
            return this.CallMethod<PermissionCollection>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns a string describing this Permission.
        //
        // Returns:
        //     A string describing this Permission.
        public override string toString() 
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }
    }
}
