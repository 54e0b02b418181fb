/*
 * Wraps a Java standardizer configuration: a collection of actions, addressable by index and by
 * named group, that the Standardizer and BasicStandardizerRunner constructors accept. Actions are
 * added singly, as a list, or into one or more groups, and removed singly or in bulk. They are
 * read back as JniList wrappers over the whole set or over one group. Most members forward through
 * the MethodBase helpers; isValid and the static createErrorMessage name the Java method and
 * descriptor explicitly.
 */
namespace evtarix.standardizer.configuration
{
    using System;
    using System.Reflection;
    using java.io;
    using java.JNI;
    using java.lang;
    using java.util;
    using evtarix.standardizer;
    using evtarix.standardizer.configuration.reader;
    using Boolean = java.lang.Boolean;
    
    public class StandardizerConfiguration : java.lang.Object
    {
        /// <summary>
        /// JNI class name in slash form, used for the static createErrorMessage lookup, where there
        /// is no instance to take the class from.
        /// </summary>
        internal const string ClassName = "evtarix/standardizer/configuration/StandardizerConfiguration";

        public StandardizerConfiguration() :
                base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal StandardizerConfiguration(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        public virtual void addAction(evtarix.standardizer.StandardizerAction action)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), action);
        }

        public virtual void addActions(java.util.List<evtarix.standardizer.StandardizerAction> actions)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), actions);
        }

        public virtual void addActionToGroup(string group, evtarix.standardizer.StandardizerAction action)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), group, action);
        }

        public virtual void addActionToGroups(java.util.Collection<string> groups, evtarix.standardizer.StandardizerAction action)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), groups, action);
        }

        public virtual void clear()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// clone and cloneConfiguration are forwarded separately, so their results come from two
        /// distinct Java methods.
        /// </summary>
        public virtual evtarix.standardizer.configuration.StandardizerConfiguration clone()
        {
            return CallMethod<evtarix.standardizer.configuration.StandardizerConfiguration>(MethodBase.GetCurrentMethod());
        }

        public virtual evtarix.standardizer.configuration.StandardizerConfiguration cloneConfiguration()
        {
            return CallMethod<evtarix.standardizer.configuration.StandardizerConfiguration>(MethodBase.GetCurrentMethod());
        }

        public static string createErrorMessage(evtarix.standardizer.configuration.StandardizerConfiguration configuration)
        {
            // The Java signature takes a configuration and a String; this method has no string to
            // give, so null is passed for it.
            return JavaNativeInterface.CallStaticMethod<string>(ClassName, "createErrorMessage", "(Levtarix/standardizer/configuration/StandardizerConfiguration;Ljava/lang/String;)Ljava/lang/String;", configuration, null);
        }

        public virtual int getActionCount()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The list comes back as a Java object and is rewrapped as a JniList of int holding the
        /// indexes that match actionString.
        /// </summary>
        public virtual java.util.List<int> getActionIndexes(string actionString)
        {
            return new java.util.JniList<int>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), actionString).JavaObject);
        }

        public virtual java.util.List<evtarix.standardizer.StandardizerAction> getActions()
        {
            return new java.util.JniList<evtarix.standardizer.StandardizerAction>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual java.util.List<evtarix.standardizer.StandardizerAction> getActions(string group)
        {
            return new java.util.JniList<evtarix.standardizer.StandardizerAction>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), group).JavaObject);
        }

        /// <summary>
        /// Returns a single string, not a collection, even though addActionToGroups accepts several
        /// groups.
        /// </summary>
        public virtual string getGroupsOf(evtarix.standardizer.StandardizerAction action)
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod(), action);
        }

        /// <summary>
        /// Returns one int index for token, where getActionIndexes returns a list.
        /// </summary>
        public virtual int getLastIndexOfAction(string token)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), token);
        }

        public virtual bool isEmpty()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isValid()
        {
			// The descriptor ()Z means no arguments and a boolean result. It is passed with the
			// class, object and name to JNI.CallMethod instead of going through the MethodBase
			// helper.
			string methodSignature = "()Z";
			return JNI.CallMethod<bool>(this.JavaClass, this.JavaObject, "isValid", methodSignature);
        }

        public virtual void removeAction(evtarix.standardizer.StandardizerAction action)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), action);
        }

        /// <summary>
        /// Takes any Collection, whereas addActions takes a List.
        /// </summary>
        public virtual void removeActions(java.util.Collection<evtarix.standardizer.StandardizerAction> actions)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), actions);
        }
    }
}
