using java.JNI;
using java.lang;
using System;
using System.Reflection;

namespace java.security
{
    /// <summary>
    /// Managed handle to a Java ProtectionDomain, binding a code source to its permissions and,
    /// optionally, a class loader and principals.
    /// </summary>
    public class ProtectionDomain : java.lang.Object
    {
        /// <summary>
        /// The two-argument form gives the domain static permissions only, so later policy changes
        /// do not enlarge it.
        /// </summary>
        public ProtectionDomain(CodeSource codesource, PermissionCollection permissions) : base(MethodBase.GetCurrentMethod(), codesource, permissions) { }

        /// <summary>
        /// With the four-argument form the permissions are checked together with the security
        /// policy at the time of each check.
        /// </summary>
        public ProtectionDomain(CodeSource codesource, PermissionCollection permissions, ClassLoader classloader, Principal[] principals) : base(MethodBase.GetCurrentMethod(), codesource, permissions, classloader, principals) { }

        protected internal ProtectionDomain(JNIObjRef javaObject) : base(javaObject) { }

        protected internal ProtectionDomain(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        //
        // Returns the ClassLoader of this domain.
        //
        // Returns:
        //     The ClassLoader of this domain which may be null.
        public virtual ClassLoader getClassLoader() 
        {
            return this.CallMethod<ClassLoader>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns the CodeSource of this domain.
        //
        // Returns:
        //     The CodeSource of this domain which may be null.
        public virtual CodeSource getCodeSource() 
        {
            return this.CallMethod<CodeSource>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns the static permissions granted to this domain.
        //
        // Returns:
        //     The static set of permissions for this domain which may be null.
        public virtual PermissionCollection getPermissions()
        {
            // May be null. A null collection grants no static permissions.
            return this.CallMethod<PermissionCollection>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns an array of principals for this domain.
        //
        // Returns:
        //     An array of principals for this domain.
        public virtual Principal[] getPrincipals() 
        {
            // Each call returns the principals as converted by the bridge, so changing the array
            // leaves the domain unaffected.
            return this.CallMethod<Principal[]>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Determines if this ProtectionDomain implies the specified Permission.
        //
        // Parameters:
        //   permission:
        //     the Permission object to check.
        //
        // Returns:
        //     true if "permission" is implied by this ProtectionDomain, false if not.
        public virtual bool implies(Permission permission) 
        {
            // The result depends on how the domain was constructed: static permissions only, or
            // those permissions together with the current policy.
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod(), permission);
        }

        //
        // Summary:
        //     Converts a ProtectionDomain to a String.
        //
        // Returns:
        //     a string representation of the ProtectionDomain.
        public override string toString() 
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }

    }
}
