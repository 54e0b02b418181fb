/*
 * Proxy for license settings, reached through the static getInstance. It has getters and setters
 * for a license key and a server, a telemetry flag, and save. Each call crosses to Java on its
 * own, nothing is cached on the C# side, and the setters do not call save.
 */
using System;
using evtarix.common.util;
using evtarix.license;
using java.lang;
using java.util;
using java.JNI;

namespace evtarix.license
{
    public class LicenseManagerProperties: java.lang.Object
    {
        protected LicenseManagerProperties(){}
        protected internal LicenseManagerProperties(JNIObjRef javaObject): base(javaObject){}
        /// <summary>
        /// Passes a MethodBase and its arguments unchanged to the base constructor, the same
        /// pattern MProgressMonitor's public constructor uses.
        /// </summary>
        protected internal LicenseManagerProperties(System.Reflection.MethodBase methodBase, params object[] param): base(methodBase, param){}
        /// <summary>
        /// No static field holds the result, so each call goes to Java again.
        /// </summary>
        public static LicenseManagerProperties getInstance(){
            return JavaNativeInterface.CallStaticMethod<LicenseManagerProperties>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public virtual string getLicenseKey(){
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
        public virtual string getServer(){
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
        public virtual void setLicenseKey(string licenseKey){
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {licenseKey});
        }
        public virtual void setServer(string server){
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {server});
        }
        /// <summary>
        /// There is no matching setter in this class; the flag can only be read here.
        /// </summary>
        public virtual bool isTelemetryEnabled(){
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
        public virtual void save(){
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
    }
}
