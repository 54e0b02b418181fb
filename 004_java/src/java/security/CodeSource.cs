using java.JNI;
using java.lang;
using java.net;
using java.security.cert;
using java.util;
using System;
using System.Reflection;

namespace java.security
{
    /// <summary>
    /// Managed handle to a Java CodeSource, meaning a code location together with its signers or
    /// certificates.
    /// </summary>
    public class CodeSource : java.lang.Object, java.io.Serializable
    {
        protected CodeSource() : base() { }

        /// <summary>
        /// Wraps a Java CodeSource that already exists, such as one returned by
        /// ProtectionDomain.getCodeSource.
        /// </summary>
        protected internal CodeSource(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Used by subclasses so the bridge can choose a Java constructor from their own calling
        /// method.
        /// </summary>
        protected internal CodeSource(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        //
        // Summary:
        //     Constructs a CodeSource and associates it with the specified location and certificates.
        //
        // Parameters:
        //   url:
        //     The code location.
        //
        //   certs:
        //     The code signer certificates.
        public CodeSource(java.net.URL url, java.security.cert.Certificate[] certs) : base(MethodBase.GetCurrentMethod(), url, certs) { }

        //
        // Summary:
        //     Constructs a CodeSource and associates it with the specified location and CodeSigners.
        //
        // Parameters:
        //   url:
        //     The code location.
        //
        //   signers:
        //     The code signers.
        public CodeSource(java.net.URL url, CodeSigner[] signers) : base(MethodBase.GetCurrentMethod(), url, signers) { }

        //
        // Summary:
        //     Tests for equality between the specified object and this CodeSource.
        //
        // Parameters:
        //   obj:
        //     the object to test for equality with this object.
        //
        // Returns:
        //     true if the objects are considered equal, false otherwise.
        [CLSCompliant(false)]
        public virtual bool equals(object obj)
        {
            // Equality is decided in Java, so separate wrappers around equal sources count as
            // equal.
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
        }

        //
        // Summary:
        //     Returns the certificates associated with this CodeSource.
        //
        // Returns:
        //     The certificates.
        public virtual java.security.cert.Certificate[] getCertificates() 
        {
            // The array comes back already converted by the bridge. Callers must allow for null
            // when the source has no certificates.
            return this.CallMethod<java.security.cert.Certificate[]>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns the CodeSigners associated with this CodeSource.
        //
        // Returns:
        //     The code signers.
        public virtual CodeSigner[] getCodeSigners() 
        {
            return this.CallMethod<CodeSigner[]>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns the location associated with this CodeSource.
        //
        // Returns:
        //     The location (URL).
        public virtual URL getLocation() 
        {
            // The location may be null when the source has no URL.
            return this.CallMethod<URL>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns the hash code value for this CodeSource.
        //
        // Returns:
        //     Returns the hash code value for this CodeSource.
        public override int hashCode() 
        {
            // Computed in Java so that it stays consistent with equals.
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns true if this CodeSource implies the given CodeSource.
        //
        // Parameters:
        //   codesource:
        //     the CodeSource to compare against.
        public virtual bool implies(CodeSource codesource) 
        {
            // The location, certificate and signer matching all happens in Java, so results follow
            // the rules of the running JVM.
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod(), codesource);
        }

        //
        // Summary:
        //     Returns a string describing this CodeSource.
        //
        // Returns:
        //     information about this CodeSource.
        public override string toString() 
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }
    }
}
