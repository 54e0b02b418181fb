/*
 * Wraps the Java standardizer that applies a configured set of actions to a molecule. It can be
 * built from a configuration object, another Standardizer, a file, a stream, or a configuration
 * string with an optional path. standardize then runs it on a molecule and returns the resulting
 * Changes records as a JniList. getConfiguration and standardize call JNI directly with
 * hand-written name and descriptor strings instead of the MethodBase helper, so those strings must
 * match the Java methods exactly.
 */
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

        /// <summary>
        /// The configuration string, and in the next overload the path, are handed to Java
        /// unchanged; this wrapper does no parsing.
        /// </summary>
        public Standardizer(string configuration) :
                base(MethodBase.GetCurrentMethod(), configuration)
        {
        }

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
            string methodName = "getConfiguration";
            string methodSignature = "()Levtarix/standardizer/configuration/StandardizerConfiguration;";
            // GetMethodId finds the method by name and by JNI descriptor, here no arguments and a
            // StandardizerConfiguration result. If the descriptor differs from the Java method,
            // the lookup fails.
            JNIMethodIdRef methodId = this.JNIEnv.GetMethodId(this.JavaClass, methodName, methodSignature);
            JNIObjRef returnValue = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId);
            // The raw reference is wrapped by the configuration's protected internal constructor,
            // which adopts it instead of creating a new Java configuration.
            return new evtarix.standardizer.configuration.StandardizerConfiguration(returnValue);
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
            string methodName = "standardize";
            string methodSignature = "(Levtarix/struc/Molecule;)Ljava/util/List;";
            // The descriptor names one Molecule argument and a List result. It must change
            // whenever the parameters of standardize change.
            JNIMethodIdRef methodId = this.JNIEnv.GetMethodId(this.JavaClass, methodName, methodSignature);
            JNIObjRef[] parameterJavaObjects = new JNIObjRef[1];
            // ParseParameters fills parameterJavaObjects with the Java references for the
            // arguments; the array length of 1 matches the single Molecule parameter.
            JValue[] jarguments = JNI.ParseParameters(methodSignature, ref parameterJavaObjects, mol);
            JNIObjRef returnValue = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId, jarguments);
            // The element type Changes is fixed only by this wrapper, since the JNI descriptor
            // says just List.
            return new java.util.JniList<evtarix.standardizer.Changes>(returnValue);
        }
    }
}
