namespace evtarix.standardizer
{
    using System;
    using System.Reflection;
    using java.io;
    using java.JNI;
    using java.lang;
    using java.util;
    using evtarix.struc;
    using evtarix.standardizer.configuration;
    using JValue = java.JNI.JValue;
    
    /// <summary>
    /// Proxy for a Java standardizer built from a configuration, another standardizer, a file, a
    /// stream or a configuration string.
    /// </summary>
    public class Standardizer : java.lang.Object
    {

        protected Standardizer() :
                base()
        {
        }

        protected internal Standardizer(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public Standardizer(evtarix.standardizer.configuration.StandardizerConfiguration configuration) :
                base(MethodBase.GetCurrentMethod(), configuration)
        {
        }

        public Standardizer(evtarix.standardizer.Standardizer standardizer) :
                base(MethodBase.GetCurrentMethod(), standardizer)
        {
        }

        public Standardizer(java.io.File file) :
                base(MethodBase.GetCurrentMethod(), file)
        {
        }

        public Standardizer(java.io.InputStream stream) :
                base(MethodBase.GetCurrentMethod(), stream)
        {
        }

        public Standardizer(string configuration) :
                base(MethodBase.GetCurrentMethod(), configuration)
        {
        }

        /// <summary>
        /// Two string parameters share one reflected signature with the single-string overload only
        /// by count, so argument order must stay configuration then path.
        /// </summary>
        public Standardizer(string configuration, string path) :
                base(MethodBase.GetCurrentMethod(), configuration, path)
        {
        }

        public virtual string[] getAppliedTaskIDs()
        {
            return CallMethod<string[]>(MethodBase.GetCurrentMethod());
        }

        public virtual int[] getAppliedTaskIndexes()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        public virtual evtarix.standardizer.configuration.StandardizerConfiguration getConfiguration()
        {
            string methodName_6_0 = "getConfiguration";
            string methodSignature_6_0 = "()Levtarix/standardizer/configuration/StandardizerConfiguration;";
            JNIMethodIdRef methodId_6_0 = this.JNIEnv.GetMethodId(this.JavaClass, methodName_6_0, methodSignature_6_0);
            JNIObjRef returnValue_6_0 = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId_6_0);
            // The returned reference is wrapped in a new proxy each call, so two calls give
            // different .NET objects for the same Java configuration.
            return new evtarix.standardizer.configuration.StandardizerConfiguration(returnValue_6_0);
        }

        public virtual int[] getNewToOld()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        public virtual int[] getOldToNew()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isLicensed()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isStereoFix()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual void setFinalStereoFix(bool clean)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), clean);
        }

        public virtual void setIgnoreConfigurationErrors(bool ignore)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), ignore);
        }

        public virtual java.util.List<evtarix.standardizer.Changes> standardize(evtarix.struc.Molecule mol)
        {
            string methodName_5_0 = "standardize";
            // The signature fixes both the parameter and the return type; changing the Molecule
            // type name in Java requires editing this string.
            string methodSignature_5_0 = "(Levtarix/struc/Molecule;)Ljava/util/List;";
            JNIMethodIdRef methodId_5_0 = this.JNIEnv.GetMethodId(this.JavaClass, methodName_5_0, methodSignature_5_0);
            JNIObjRef[] parameterJavaObjects_5_0 = new JNIObjRef[1];
            // ParseParameters fills parameterJavaObjects_5_0 with the Java references for the
            // arguments; the array length of 1 matches the single Molecule parameter.
            JValue[] jarguments_5_0 = JNI.ParseParameters(methodSignature_5_0, ref parameterJavaObjects_5_0, mol);
            JNIObjRef returnValue_5_0 = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId_5_0, jarguments_5_0);
            return new java.util.JniList<evtarix.standardizer.Changes>(returnValue_5_0);
        }
    }
}
