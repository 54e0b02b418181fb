/*
 * Bridges the Java licensing calls. SignedRequest carries a timestamp and a signature, and
 * LicenseGrantRequest adds a product name to them. LicenseService accepts such a request in
 * grantLicense and returns a ChemicalServiceResponse, and getLicense reads a license string.
 * LicenseGrantResponse is a separate type that keeps product, holder, expiry, request timestamp,
 * signature and message as strings and exposes sign(). All values sit on the Java side, and each
 * method forwards with its own reflection data.
 */
using System;
using java.JNI;
using System.Reflection;
using com.evtarix.marvin.service.response;

namespace com.evtarix.marvin.service.license
{
    /// <summary>
    /// Base for requests that carry a timestamp and a signature; both are plain strings, and this
    /// side checks no format.
    /// </summary>
    public class SignedRequest : java.lang.Object
    {
        public SignedRequest() : base(MethodBase.GetCurrentMethod()) { }

        protected internal SignedRequest(JNIObjRef intPtr) : base(intPtr) { }

        public java.lang.String getTimestamp()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setTimestamp(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public java.lang.String getSignature()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setSignature(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }
    }

    public class LicenseService : java.lang.Object
    {
        public LicenseService() : base(MethodBase.GetCurrentMethod()) { }

        protected internal LicenseService(JNIObjRef intPtr) : base(intPtr) { }

        /// <summary>
        /// Returns the value as a java.lang.String straight from Java; nothing is parsed here.
        /// </summary>
        public java.lang.String getLicense()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Any SignedRequest subtype, such as LicenseGrantRequest, can be passed. Its object
        /// reference goes to Java as the only argument, and the response comes back wrapped as
        /// ChemicalServiceResponse.
        /// </summary>
        public ChemicalServiceResponse grantLicense(SignedRequest request)
        {
            return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod(), request);
        }
    }


    /// <summary>
    /// Inherits the timestamp and signature accessors and adds only the product name.
    /// </summary>
    public class LicenseGrantRequest : SignedRequest
    {
        public LicenseGrantRequest() { }
        protected internal LicenseGrantRequest(JNIObjRef intPtr) : base(intPtr) { }

        public java.lang.String getProduct()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setProduct(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }
    }

    /// <summary>
    /// Does not derive from SignedRequest, so it declares its own getSignature and setSignature
    /// instead of inheriting them.
    /// </summary>
    public class LicenseGrantResponse: java.lang.Object
    {
        public LicenseGrantResponse() : base(MethodBase.GetCurrentMethod()) { }

        protected internal LicenseGrantResponse(JNIObjRef intPtr) : base(intPtr) { }

        public java.lang.String getProduct()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setProduct(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public java.lang.String getLicensedTo()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setLicensedTo(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public java.lang.String getValidUntil()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setValidUntil(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public java.lang.String getRequestedTimeStamp()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setRequestedTimeStamp(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public java.lang.String getSignature()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setSignature(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        public java.lang.String getMessage()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setMessage(java.lang.String s)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        /// <summary>
        /// Calls the Java method with no arguments and returns nothing.
        /// </summary>
        public void sign()
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod());
        }
    }
}
