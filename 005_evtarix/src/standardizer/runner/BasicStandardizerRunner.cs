/*
 * Wraps a Java runner that applies a standardizer configuration to a molecule and reports
 * progress. Setup goes through a constructor or the setters: configuration or reader, molecule,
 * target groups, license environment and error handling. standardize or standardizeAndWait then
 * act on that state. getAppliedActions, getChanges and standardizeAndWait use explicit JNI lookups
 * with the descriptor ()Ljava/util/List; and wrap the result as a JniList of object, so callers
 * cast the elements themselves.
 */
namespace evtarix.standardizer.runner
{
    using System;
    using System.Reflection;
    using evtarix.struc;
    using java.lang;
    using java.util;
    using java.JNI;
    
    public class BasicStandardizerRunner : java.lang.Object, StandardizerActionRunner
    {

        protected BasicStandardizerRunner() :
                base()
        {
        }

        protected internal BasicStandardizerRunner(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        /// <summary>
        /// The two constructors take either a reader or a ready configuration; the matching setters
        /// can supply either one later instead.
        /// </summary>
        public BasicStandardizerRunner(evtarix.standardizer.configuration.reader.StandardizerConfigurationReader configurationReader) :
                base(MethodBase.GetCurrentMethod(), configurationReader)
        {
        }

        public BasicStandardizerRunner(evtarix.standardizer.configuration.StandardizerConfiguration configuration) :
                base(MethodBase.GetCurrentMethod(), configuration)
        {
        }

        public virtual void addPropertyChangeListener(java.beans.PropertyChangeListener pcl)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), pcl);
        }
        
        public virtual void addPropertyChangeListener(string str, java.beans.PropertyChangeListener pcl)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str, pcl);
        }

        public virtual void cancel()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual java.util.List<object> getAppliedActions()
        {
            string methodName = "getAppliedActions";
            string methodSignature = "()Ljava/util/List;";
            JNIMethodIdRef methodId = this.JNIEnv.GetMethodId(this.JavaClass, methodName, methodSignature);
            // No arguments are passed, so the signature must stay "()": adding a parameter here
            // without updating methodSignature breaks the lookup.
            JNIObjRef returnValue = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId);
            return new java.util.JniList<object>(returnValue);
        }

        public virtual java.util.List<object> getChanges()
        {
            string methodName = "getChanges";
            string methodSignature = "()Ljava/util/List;";
            // Same explicit lookup as getAppliedActions. The elements come back untyped, so
            // callers must cast each one to the Java-side type they expect.
            JNIMethodIdRef methodId = this.JNIEnv.GetMethodId(this.JavaClass, methodName, methodSignature);
            JNIObjRef returnValue = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId);
            return new java.util.JniList<object>(returnValue);
        }

        public virtual evtarix.standardizer.configuration.StandardizerConfiguration getConfiguration()
        {
            return CallMethod<evtarix.standardizer.configuration.StandardizerConfiguration>(MethodBase.GetCurrentMethod());
        }

        public virtual int getCurrent()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual string getCurrentActionName()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual int getProgessLength()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isRunning()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual void setConfiguration(evtarix.standardizer.configuration.StandardizerConfiguration sc)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), sc);
        }

        public virtual void setConfigurationReader(evtarix.standardizer.configuration.reader.StandardizerConfigurationReader scr)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), scr);
        }

        public virtual void setIgnoreConfigurationErrors(bool b)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }

        public virtual void setLicenseEnvironment(string str)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str);
        }

        public virtual void setMolecule(Molecule m)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), m);
        }
        
        public virtual void setTargetGroup(string str)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str);
        }

        public virtual void setTargetGroups(params System.String[] strarr)
        {
            // The helper takes a variable argument list. Casting to object keeps the string array
            // as one argument, so ("a", "b") reaches Java as a single two-element array rather
            // than as two separate arguments.
            CallVoidMethod(MethodBase.GetCurrentMethod(), (object)strarr);
        }

        public virtual void standardize()
        {
            // Returns nothing, unlike standardizeAndWait, which hands back a list.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual java.util.List<object> standardizeAndWait()
        {
            string methodName = "standardizeAndWait";
            string methodSignature = "()Ljava/util/List;";
            // Looked up by name and the ()Ljava/util/List; descriptor, like the other list
            // methods; the returned list is wrapped without element typing.
            JNIMethodIdRef methodId = this.JNIEnv.GetMethodId(this.JavaClass, methodName, methodSignature);
            JNIObjRef returnValue = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId);
            return new java.util.JniList<object>(returnValue);
        }
    }
}
