/*
 * Wraps an abstract Java calculator plugin that also answers licensing queries. A caller sets the
 * input with setMolecule, optionally sets parameters and precision, calls run, and then reads
 * results through four getResult overloads or getResultMolecule. Most calls forward reflection
 * info or a named JNI descriptor. setMolecule builds its argument array by hand and keeps the
 * returned wrapper in inputMolecule. PluginException wraps a Java exception with message and cause
 * constructors.
 */
using System;
using System.Reflection;
using evtarix.license;
using evtarix.struc;
using java.JNI;
using java.lang;
using evtarix.formats;
using java.util;
using Class = java.lang.Class;
using Object = java.lang.Object;
using Exception = java.lang.Exception;

namespace evtarix.marvin.plugin
{
    /// <summary>
    /// Implementing Licensable is what requires isLicensed and setLicenseEnvironment, both
    /// forwarded to the Java object.
    /// </summary>
    public abstract class CalculatorPlugin : Object, Licensable
    {
        /// <summary>
        /// Holds the Molecule wrapper returned by the last setMolecule call; it stays null until
        /// that call.
        /// </summary>
        private Molecule inputMolecule;

        protected CalculatorPlugin()
        {
        }

        protected CalculatorPlugin(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected CalculatorPlugin(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected CalculatorPlugin(MethodBase methodBase, IntPtr javaObject) : base(methodBase, javaObject)
        {
        }

        protected CalculatorPlugin(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject)
        {
        }

        protected CalculatorPlugin(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param)
        {
        }

        protected CalculatorPlugin(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject)
        {
        }

        protected CalculatorPlugin(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }

        /// <summary>
        /// Static; the class name is passed unchanged and a java.lang.Class wrapper is returned.
        /// </summary>
        public static Class loadPluginClass(string clname)
        {
            return JavaNativeInterface.CallStaticMethod<Class>(MethodInfo.GetCurrentMethod(), clname);
        }

        public virtual Molecule getResultMolecule()
        {
            // Wraps the raw pointer in a new JNIObjRef and then a Molecule, with no null check
            // before wrapping.
            return new Molecule(new JNIObjRef(JNI.CallMethod<IntPtr>(JavaClass, JavaObject, "getResultMolecule", "()Levtarix/struc/Molecule;"), false));
        }

        public virtual bool run()
        {
            return JNI.CallMethod<bool>(JavaClass, JavaObject, "run", "()Z");
        }

        public virtual void setDoublePrecision(int precision)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setDoublePrecision", "(I)V", precision);
        }

        public virtual Molecule setMolecule(Molecule mol)
        {
            string javaMethodName = "setMolecule";
            // One molecule in and one molecule out, matching the Java method's parameter and
            // return types.
            string javaSignature = "(Levtarix/struc/Molecule;)Levtarix/struc/Molecule;";
            JNIMethodIdRef javaMethodId = JNIEnv.GetMethodId(JavaClass, javaMethodName, javaSignature);
            JValue[] jargs = new JValue[]
            {
                new JValue
                {
                    // Reads the raw pointer from mol, so a null mol throws NullReferenceException
                    // before any Java call is made.
                    l = mol.JavaObject.getUnsafe()
                }
            };
            // The field is set before returning, so the caller gets the same wrapper the plugin
            // keeps.
            inputMolecule = new Molecule(JNIEnv.CallObjectMethod(JavaObject, javaMethodId, jargs));
            return inputMolecule;
        }

        public virtual bool isLicensed()
        {
            return JNI.CallMethod<bool>(JavaClass, JavaObject, "isLicensed", "()Z");
        }

        public virtual void setLicenseEnvironment(string str)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setLicenseEnvironment", "(Ljava/lang/String;)V", str);
        }

        /// <summary>
        /// The four overloads choose a result by type plus index, type plus string, index alone or
        /// string alone. Each forwards its own reflection info, so the parameter list picks the
        /// Java overload.
        /// </summary>
        public virtual Object getResult(Object type, int index)
        {
            return CallMethod<Object>(MethodInfo.GetCurrentMethod(), type, index);
        }

        public virtual Object getResult(Object type, string arg)
        {
            return CallMethod<Object>(MethodInfo.GetCurrentMethod(), type, arg);
        }

        public virtual Object getResult(int index)
        {
            return CallMethod<Object>(MethodInfo.GetCurrentMethod(), index);
        }

        public virtual Object getResult(string arg)
        {
            return CallMethod<Object>(MethodInfo.GetCurrentMethod(), arg);
        }

        /// <summary>
        /// The Properties object is passed as is; parameters are not copied or checked here.
        /// </summary>
        public virtual void setParameters(Properties parameters)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameters);
        }

        /// <summary>
        /// Returns nothing, so any objection to the molecule can only come back as an exception
        /// from the Java call.
        /// </summary>
        public virtual void checkMolecule(Molecule mol)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), mol);
        }
    }

    /// <summary>
    /// Derives from java.lang.Exception through the alias, not System.Exception, so it is a
    /// Java-side exception wrapper.
    /// </summary>
    public class PluginException : Exception
    {
        public PluginException() : base(MethodInfo.GetCurrentMethod())
        {
        }

        public PluginException(string msg) : base(MethodInfo.GetCurrentMethod(), msg)
        {
        }

        public PluginException(Throwable e) : base(MethodInfo.GetCurrentMethod(), e)
        {
        }

        public PluginException(string msg, Throwable e) : base(MethodInfo.GetCurrentMethod(), msg, e)
        {
        }

        /// <summary>
        /// Public, unlike the other wrappers' reference constructors, so any code can wrap an
        /// existing Java exception reference.
        /// </summary>
        public PluginException(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
