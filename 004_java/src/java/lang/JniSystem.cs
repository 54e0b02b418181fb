using System;
using System.Reflection;
using java.io;
using java.util;
using java.JNI;

namespace java.lang
{
    /// <summary>
    /// The System class contains several useful class fields and methods.
    /// http://download.oracle.com/javase/7/docs/api/java/lang/System.html
    /// </summary>
    public class JniSystem : Object
    {
        /// <summary>
        /// Used both as the static call target and as the class name this wrapper reports.
        /// </summary>
        internal const string ClassName = "java/lang/System";

        /// <summary>
        /// Initializes a new instance of the <see cref="JniSystem"/> class.
        /// </summary>
        protected internal JniSystem()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JniSystem"/> class from the given <see cref="JNIObjRef"/>.
        /// </summary>
        /// <param name="javaObject"><see cref="JNIObjRef"/> object to build the instance from.</param>
        protected internal JniSystem(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JniSystem"/> class from passed methodBase for Java objects.
        /// </summary>
        protected internal JniSystem(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }

        /// <summary>
        /// Get the name of the real matching java peer class of this java.lang.Object instance.
        /// </summary>
        /// <returns>The name of the real matching java peer class of this java.lang.Object instance.</returns>
        public override string GetJavaClassName()
        {
            // Fixed name, so InitializeJavaClass never derives it from the .NET type name
            // JniSystem.
            return ClassName;
        }

        /// <summary>
        /// Copies an array from the specified source array, beginning at the specified position, 
        /// to the specified position of the destination array.
        /// </summary>
        public static void arraycopy(
            object src,
            int srcPos,
            object dest,
            int destPos,
            int length)
        {
            // Signature takes Object for both arrays, so any Java array reference fits; type and
            // bounds are checked in the VM.
            JavaNativeInterface.CallStaticVoidMethod(
                ClassName,
                "arraycopy",
                "(Ljava/lang/Object;ILjava/lang/Object;II)V",
                src,
                srcPos,
                dest,
                destPos,
                length);
        }

        /// <summary>
        /// Removes the system property identified by the given key..
        /// </summary>
        public static string clearProperty(string key)
        {
            return JavaNativeInterface.CallStaticMethod<string>(
                ClassName,
                "clearProperty",
                "(Ljava/lang/String;)Ljava/lang/String;",
                key);
        }

        /// <summary>
        /// Returns the unique console associated with the current Java virtual machine, if any.
        /// </summary>
        public static java.io.Console console()
        {
            // The call can yield null when the VM has no console.
            return JavaNativeInterface.CallStaticMethod<java.io.Console>(
                ClassName,
                "console",
                "()Ljava/io/Console;");
        }

        /// <summary>
        /// Returns the current time in milliseconds.
        /// </summary>
        public static long currentTimeMillis()
        {
            return JavaNativeInterface.CallStaticMethod<long>(
                ClassName,
                "currentTimeMillis",
                "()J");
        }

        /// <summary>
        /// Terminates the currently running Java virtual machine.
        /// </summary>
        public static void exit(int status)
        {
            // Ends the whole embedded VM, not just the .NET caller's work.
            JavaNativeInterface.CallStaticVoidMethod(
                ClassName,
                "exit",
                "(I)V",
                status);
        }

        /// <summary>
        /// Runs the garbage collector.
        /// </summary>
        public static void gc()
        {
            JavaNativeInterface.CallStaticVoidMethod(
                ClassName,
                "gc",
                "()V");
        }

        /// <summary>
        /// Returns an unmodifiable string map view of the current system environment.
        /// </summary>
        public static Map<string, string> getenv()
        {
            Object hashMap = JavaNativeInterface.CallStaticMethod<Object>(
                ClassName,
                "getenv",
                "()Ljava/util/Map;");
            // The returned Java map is wrapped by its reference; the Object wrapper from the call
            // only carries it.
            return new JniMap<string, string>(hashMap.JavaObject);
        }

        /// <summary>
        /// Gets the value of the specified environment variable.
        /// </summary>
        public static string getenv(string name)
        {
            // Null comes back when the variable is not defined.
            return JavaNativeInterface.CallStaticMethod<string>(
                ClassName,
                "getenv",
                "(Ljava/lang/String;)Ljava/lang/String;",
                name);
        }

        /// <summary>
        /// Determines the current system properties.
        /// </summary>
        public static java.util.Properties getProperties()
        {

            Object properties = JavaNativeInterface.CallStaticMethod<Object>(
                ClassName,
                "getProperties",
                "()Ljava/util/Properties;");
            // Wrapped around the live Java object, so changes through the wrapper act on the VM's
            // system properties.
            return new java.util.Properties(properties.JavaObject);
        }

        /// <summary>
        /// Gets the system property indicated by the specified key.
        /// </summary>
        public static string getProperty(string propertyName)
        {
            return JavaNativeInterface.CallStaticMethod<string>(
                ClassName,
                "getProperty",
                "(Ljava/lang/String;)Ljava/lang/String;",
                propertyName);
        }

        /// <summary>
        /// Gets the system property indicated by the specified key.
        /// </summary>
        public static string getProperty(string propertyName, string def)
        {
            // def is returned when the key has no value.
            return JavaNativeInterface.CallStaticMethod<string>(
                ClassName,
                "getProperty",
                "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;",
                propertyName,
                def);
        }

        /// <summary>
        /// Loads the native library specified by the filename argument.
        /// </summary>
        public static void load(string filename)
        {
            JavaNativeInterface.CallStaticVoidMethod(
                ClassName,
                "load",
                "(Ljava/lang/String;)V",
                filename);
        }

        /// <summary>
        /// Loads the system library specified by the libname argument.
        /// </summary>
        public static void loadLibrary(string libname)
        {
            JavaNativeInterface.CallStaticVoidMethod(
                ClassName,
                "loadLibrary",
                "(Ljava/lang/String;)V",
                libname);
        }

        /// <summary>
        /// Sets the system properties to the Properties argument.
        /// </summary>
        public static void setProperties(java.util.Properties props)
        {
            JavaNativeInterface.CallStaticVoidMethod(
                ClassName,
                "setProperties",
                "(Ljava/util/Properties;)V",
                props);
        }

        /// <summary>
        /// Reassigns the "standard" error output stream.
        /// </summary>
        public static void setErr(PrintStream err)
        {
            JavaNativeInterface.CallStaticVoidMethod(
                ClassName,
                "setErr",
                "(Ljava/io/PrintStream;)V",
                err);
        }

        /// <summary>
        /// Sets the system property indicated by the specified key.
        /// </summary>
        public static string setProperty(string key, string value)
        {
            return JavaNativeInterface.CallStaticMethod<string>(
                ClassName,
                "setProperty",
                "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;",
                key,
                value);
        }
    }
}
