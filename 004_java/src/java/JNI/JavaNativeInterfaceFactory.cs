/*
 * Lazily builds one shared JavaNativeInterface and the services it depends on, using
 * double-checked locking on _synch. The first successful GetJavaNativeInterface call sets the
 * thread culture, registers the parser and converter singletons in the service registry, logs
 * details of the executing and calling assemblies, constructs the interface with the locator,
 * logger and class path base path, registers it, and logs the Java system properties.
 * ServiceRegistryLocator, Logger and CultureInfo are lazily defaulted properties that share the
 * same lock, and Logger depends on ServiceRegistryLocator. Dispose releases the instance and
 * clears every cached field so the next access rebuilds defaults.
 */
#region Import directives

using EvtaRix.NET.Base.Logging;
using EvtaRix.NET.Base.Services;
using java.JNI.Attributes;
using java.JNI.Converters.Arrays;
using java.JNI.Converters.JaggedArray;
using java.JNI.Converters.TypeConverters;
using java.JNI.Signature;
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security;

#endregion //Import directives

namespace java.JNI
{
    public static class JavaNativeInterfaceFactory
    {
        #region Data members

        /// <summary>
        /// Volatile so a thread that reads it outside the lock sees either null or a fully
        /// published instance.
        /// </summary>
        internal static volatile JavaNativeInterface _jni;
        private static IServiceRegistryLocator _serviceRegistryLocator = null;
        private static IFileLogger _logger = null;
        private static CultureInfo _cultureInfo = null;
        /// <summary>
        /// A single lock guards every lazy field; nested getters take it again while it is held,
        /// which works because C# locks are reentrant for the same thread.
        /// </summary>
        private static object _synch = new object();

        #endregion //Data members

        #region Getter method

        [SecurityCritical]
        [HandleProcessCorruptedStateExceptions()]
        public static JavaNativeInterface GetJavaNativeInterface()
        {
            // Delegates with an empty class path base path.
            return GetJavaNativeInterface(string.Empty);
        }

        [SecurityCritical]
        [HandleProcessCorruptedStateExceptions()]
        public static JavaNativeInterface GetJavaNativeInterface(string classPathBasePath)
        {
            // The unlocked check keeps later calls lock-free; the second check inside the lock
            // stops two racing threads from both creating an instance.
            if (_jni == null)
            {
                lock (_synch)
                {
                    if (_jni == null)
                    {
                        try
                        {
                            // Affects only the calling thread, and is set before anything else so
                            // the formatting during construction and logging uses the configured
                            // culture, en-US unless overridden.
                            System.Threading.Thread.CurrentThread.CurrentCulture
                                = CultureInfo;
                            // Runs before construction so the converter and parser registrations
                            // are already in the locator that the new interface receives.
                            RegisterServiceDependencies();

                            Assembly executingAssembly =
                                Assembly.GetExecutingAssembly();
                            Assembly callingAssembly =
                                Assembly.GetCallingAssembly();
                            Logger?.Debug(
                                string.Format(
                                    "Executing assembly: {0}\r\n{1}", 
                                    executingAssembly.GetName().Name,
                                    GetAssemblyInfo(executingAssembly)));
                            Logger?.Debug(
                                string.Format(
                                    "Calling assembly: {0}\r\n{1}",
                                    callingAssembly.GetName().Name,
                                    GetAssemblyInfo(callingAssembly)));

                            // _jni is assigned only after the constructor returns, so no other
                            // thread can observe a partly built instance.
                            _jni = new JavaNativeInterface(
                                ServiceRegistryLocator, Logger, classPathBasePath);

                            // Registers the created instance with the locator.
                            ServiceRegistryLocator.RegisterInstance(_jni);

                            // Runs after _jni is set; LogSystemProperties swallows its own errors,
                            // so logging problems cannot abort initialization.
                            LogSystemProperties();
                        }
                        catch (java.lang.Exception ex)
                        {
                            // Catch clauses go from the specific Java and JNI exceptions to
                            // System.Exception, as C# requires. Each writes to the console and the
                            // logger, then rethrows; a failure before _jni is assigned leaves it
                            // null, so the next call repeats the whole sequence.
                            string message = string.Format(
                                    "A java.lang.Exception occurred: {0}.",
                                    ex.Message);
                            System.Console.WriteLine(message);
                            Logger?.Error(message);
                            throw ex;
                        }
                        catch (JNIException ex)
                        {
                            string message = string.Format(
                                    "A JNIException occurred: {0}.",
                                    ex.Message);
                            System.Console.WriteLine(message);
                            Logger?.Error(message, ex);
                            throw ex;
                        }
                        catch (System.Exception ex)
                        {
                            string message = string.Format(
                                    "A System.Exception occurred: {0}.",
                                    ex.Message);
                            System.Console.WriteLine(message);
                            Logger?.Error(message, ex);
                            throw ex;
                        }
                    }
                }
            }
            return _jni;
        }

        #endregion

        #region Service locator and message logger

        public static IServiceRegistryLocator ServiceRegistryLocator
        {
            get
            {
                if (_serviceRegistryLocator == null)
                {
                    lock (_synch)
                    {
                        if (_serviceRegistryLocator == null)
                        {
                            // Falls back to the shared IoC.Instance on first read.
                            _serviceRegistryLocator = IoC.Instance;
                        }
                    }
                }
                return _serviceRegistryLocator;
            }
            // Not locked; assigning a registry before the first GetJavaNativeInterface call sends
            // all registrations and the instance there, and assigning null makes the next read
            // fall back to the default.
            set { _serviceRegistryLocator = value; }
        }

        public static IFileLogger Logger
        {
            get
            {
                if (_logger == null)
                {
                    lock (_synch)
                    {
                        if (_logger == null)
                        {
                            // Prefers a logger already registered in the locator; when the lookup
                            // yields null, a SimpleFileLogger is created and registered so later
                            // lookups resolve that same logger.
                            _logger = ServiceRegistryLocator
                                .GetSafeInstance<IFileLogger>();
                            if(_logger == null)
                            {
                                _logger = new SimpleFileLogger();
                                ServiceRegistryLocator
                                    .RegisterInstance<IFileLogger>(_logger);
                            }
                        }
                    }
                }
                return _logger;
            }
            set { _logger = value; }
        }

        #endregion //Service locator and message logger

        #region Culture info

        public static CultureInfo CultureInfo
        {
            get
            {
                if (_cultureInfo == null)
                {
                    lock(_synch)
                    {
                        if (_cultureInfo == null)
                        {
                            // Default used when no culture was assigned or after Dispose cleared
                            // it.
                            _cultureInfo = new CultureInfo("en-US");
                        }
                    }
                }
                return _cultureInfo;
            }
            set { _cultureInfo = value; }
        }

        #endregion //Culture info

        #region Register dependencies

        private static void RegisterRootDependency()
        {
            
        }

        /// <summary>
        /// Each interface is registered as a singleton, so every resolution shares one converter
        /// instance; this is called only inside the locked first-time initialization.
        /// </summary>
        private static void RegisterServiceDependencies()
        {
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IJniAttributeRetriever, JniAttributeRetriever>();
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IDotNetTypeParser, DotNetTypeParser>();
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IDotNetTypeToJvmSignatureConverter,
                    DotNetTypeToJvmSignatureConverter>();

            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IDotNetToJavaObjectArrayConverter,
                    DotNetToJavaObjectArrayConverter>();
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IDotNetToJavaPrimitiveArrayConverter,
                    DotNetToJavaPrimitiveArrayConverter>();
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IJavaObjectArrayToDotNetArrayConverter,
                    JavaObjectArrayToDotNetArrayConverter>();
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <ITypeMappedArrayConverter, TypeMappedArrayConverter>();
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IJavaToDotNetArrayConverter, JavaToDotNetArrayConverter>();

            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IJavaToDotNetJaggedArrayConverter,
                    JavaToDotNetJaggedArrayConverter>();
            ServiceRegistryLocator.RegisterTypeAsSingleton
                <IDotNetToJavaJaggedArrayConverter,
                    DotNetToJavaJaggedArrayConverter>();

            ServiceRegistryLocator.RegisterTypeAsSingleton
                <ITypeConverters, TypeConverters>();
        }

        #endregion

        #region Diagnostic

        /// <summary>
        /// Returns an empty string for null; otherwise one tab-indented line per property, ending
        /// in a newline, for the debug messages above.
        /// </summary>
        private static string GetAssemblyInfo(Assembly assembly)
        {
            if (assembly == null) return string.Empty;
            System.Text.StringBuilder stringBuilder =
                new System.Text.StringBuilder();
            stringBuilder.AppendLine(
                string.Format(
                    "\tAssembly full name: {0}", assembly.FullName));
            stringBuilder.AppendLine(
                string.Format(
                    "\tAssembly code base: {0}", assembly.CodeBase));
            stringBuilder.AppendLine(
                string.Format(
                    "\tAssembly location: {0}", assembly.Location));
            stringBuilder.AppendLine(
                string.Format(
                    "\tAssembly fully trusted: {0}", assembly.IsFullyTrusted));
            stringBuilder.AppendLine(
                string.Format(
                    "\tAssembly dynamic: {0}", assembly.IsDynamic));
            stringBuilder.AppendLine(
                string.Format(
                    "\tAssembly image runtime version: {0}",
                    assembly.ImageRuntimeVersion));
            stringBuilder.AppendLine(
                string.Format(
                    "\tAssembly host context: {0}", assembly.HostContext));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Skipped at other logging levels; at Trace, Debug or Info it lists the Java system
        /// properties into an in-memory stream and writes the resulting text with Logger.Debug.
        /// </summary>
        private static void LogSystemProperties()
        {
            java.io.PrintStream printStream = null;
            java.io.ByteArrayOutputStream byteArrayOutputStream = null;
            try
            {
                if (Logger == null)
                {
                    return;
                }
                if (Logger.Level == LoggingLevel.Trace ||
                    Logger.Level == LoggingLevel.Debug ||
                    Logger.Level == LoggingLevel.Info)
                {
                    byteArrayOutputStream =
                        new java.io.ByteArrayOutputStream();
                    printStream =
                        new java.io.PrintStream(byteArrayOutputStream);
                    // The properties are written through the print stream into the byte buffer,
                    // which is then read back as one string.
                    java.lang.JniSystem.getProperties().list(printStream);
                    string systemPropertiesListString = 
                        byteArrayOutputStream.toString();
                    Logger.Debug(
                        string.Format(
                            "Java system properties:\r\n{0}\r\n",
                            systemPropertiesListString));
                }
            }
            catch { }
            finally
            {
                // Runs on success, on a swallowed error and on the early return; the print stream
                // is closed first because it writes into the byte stream, and each reference is
                // cleared after closing.
                if (printStream != null)
                {
                    printStream.close();
                    printStream = null;
                }
                if (byteArrayOutputStream != null)
                {
                    byteArrayOutputStream.close();
                    byteArrayOutputStream = null;
                }
            }
        }

        #endregion //Diagnostic

        #region Dispose

        private static void Dispose()
        {
            // Takes the disposing path, which also disposes the interface itself.
            Dispose(true);
        }

        /// <summary>
        /// With disposing true the interface is disposed before its reference is dropped; with
        /// false the reference is only cleared. Either way the locator, culture and logger are
        /// reset, so the next access rebuilds their defaults.
        /// </summary>
        private static void Dispose(bool disposing)
        {
            // Uses the same double-checked pattern as creation so disposal cannot race with a
            // concurrent GetJavaNativeInterface.
            if (_jni != null)
            {
                lock (_synch)
                {
                    if (_jni != null)
                    {
                        if (disposing)
                        {
                            _jni.Dispose();
                        }
                        _jni = null;
                    }
                }
            }
            if (_serviceRegistryLocator != null)
            {
                _serviceRegistryLocator = null;
            }
            _cultureInfo = null;
            _logger = null;
        }

        #endregion //Dispose
    }
}
