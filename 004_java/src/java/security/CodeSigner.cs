using java.JNI;
using java.lang;
using java.security.cert;
using java.util;
using System;
using System.Reflection;

namespace java.security
{
    /// <summary>
    /// Managed handle to a Java CodeSigner. All behaviour, equality and hashing included, runs in
    /// Java.
    /// </summary>
    public class CodeSigner : java.lang.Object, java.io.Serializable
    {
        protected CodeSigner() : base() { }

        /// <summary>
        /// Wraps a Java CodeSigner that already exists, for example one taken from
        /// CodeSource.getCodeSigners.
        /// </summary>
        protected internal CodeSigner(JNIObjRef javaObject) : base(javaObject) { }

        protected internal CodeSigner(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        //
        // Summary:
        //     Creates a new java.security.CodeSigner object with the specified certificate
        //     path and timestamp.
        //
        // Parameters:
        //   signerCertPath:
        //     The certificate path of the code signer.
        //
        //   timestamp:
        //     The timestamp.
        public CodeSigner(CertPath signerCertPath, Timestamp timestamp) : base(MethodBase.GetCurrentMethod(), signerCertPath, timestamp) { }

        //
        // Summary:
        //     Test for equality between the specified object and this code signer.
        //
        // Parameters:
        //   obj:
        //     The object to test for equality with this code signer.
        //
        // Returns:
        //     true if the objects are considered equal, false otherwise.
        [CLSCompliant(false)]
        public virtual bool equals(object obj) 
        {
            // Equality is decided by the Java object and not by comparing managed references, so
            // two separate wrappers around equal signers count as equal.
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
        }

        //
        // Summary:
        //     Returns the signer's certificate path.
        //
        // Returns:
        //     The signer's certificate path.
        public virtual CertPath getSignerCertPath() 
        {
            return this.CallMethod<CertPath>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns the signature timestamp.
        //
        // Returns:
        //     The signature timestamp. Null if none is present.
        public virtual Timestamp getTimestamp() 
        {
            // Timestamp here resolves through the file's usings, and the bridge casts the reply to
            // it. Check for null, because a signer may carry no timestamp.
            return this.CallMethod<Timestamp>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns a hashcode for this code signer.
        //
        // Returns:
        //     The hashcode for this code signer.
        [CLSCompliant(false)]
        public override int hashCode() 
        {
            // Computed in Java so that it stays consistent with equals.
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        //
        // Summary:
        //     Returns a string describing this code signer.
        //
        // Returns:
        //     A string describing this code signer.
        [CLSCompliant(false)]
        public override string toString() 
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }
    }
}
