/*
 * Hosts a Java VM inside the .NET process through JNI, and lets .NET wrapper classes call Java
 * methods and read Java fields. The constructor reads a settings file and builds VM options from
 * it: a class path of the jars in the lib folder, heap sizes and a trust store. It then locates
 * the JVM library in the JRE folder, loads or joins the VM, and records the creating thread as the
 * main thread. Each thread gets its own JNIEnv, attached on first access through Env and cached by
 * thread id under a lock. Calls flow from a .NET MethodBase, or from a name and signature, through
 * GetSignature and ParseParameters to typed JNI calls. Results come back through GetObject, which
 * returns a string, an array, a wrapper, an interface proxy or a converted .NET value.
 */
using EvtaRix.NET.Base.Logging;
using EvtaRix.NET.Base.Services;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace java.JNI
{
    /// <summary>
    /// Each instance loads or joins one VM in its constructor. It keeps its own JNIEnv cache,
    /// resolved paths and settings section, and its equality rests on a Guid created for that
    /// instance alone.
    /// </summary>
    [SecurityCritical]
    public class JavaNativeInterface
    {
        #region Constant 

        private const string JRE_REGISTRY_KEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\JavaSoft\Java Runtime Environment";
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER read by GetAppConfigFilePathFromRegistry. Its value named
        /// by JNI_CONFIG_REGISTRY_SUBKEY holds the full settings-file path, possibly wrapped in
        /// double quotes.
        /// </summary>
        private const string JNI_CONFIG_REGISTRY_KEY = @"SOFTWARE\Evtarix\JNI\Settings";
        private const string JNI_CONFIG_REGISTRY_SUBKEY = @"ConfigFilePath";
        /// <summary>
        /// Name of a machine-level environment variable that may hold the settings-file path; it is
        /// checked second, after the registry.
        /// </summary>
        private const string EVTARIX_JNI_APP_CONFIG_FILE_PATH = @"EVTARIX_JNI_APP_CONFIG_FILE_PATH";
        /// <summary>
        /// Install root used as the last fallback for the lib and jre folders, and scanned for
        /// program folders when the settings file is searched for.
        /// </summary>
        private const string PRG_FILES_EVTARIX_FOLDER = @"C:\Program Files (x86)\EvtaRix";
        private const string EVTARIX_NET_FOLDER = @"EvtaRix.NET";
        /// <summary>
        /// Settings file name looked for in the application-data folder, the program folders and
        /// the binary folder.
        /// </summary>
        private const string CONFIG_FILE_NAME = @"Java.JNI.dll.config";
        /// <summary>
        /// Heap defaults in megabytes. GetJvmMemory appends m, so without a valid setting the VM
        /// gets -Xms512m and -Xmx1024m.
        /// </summary>
        private const int DEFAULT_XMS = 512;
        private const int DEFAULT_XMX = 1024;

        #endregion constant

        #region import 

        /// <summary>
        /// Win32 SetDllDirectory, which sets the extra folder searched for native libraries in this
        /// process; it is called only on Windows, from LoadVM.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetDllDirectory", SetLastError = true)]
        private static extern bool SetDllDirectory(string lpPathName);

        #endregion import

        #region member variables  

        /// <summary>
        /// Java VM
        /// </summary>
        private JavaVM _jvm = null;

        /// <summary>
        /// Java Env per thread
        /// </summary>
        private Dictionary<int, JNIEnv> JNIEnvByThreadIds = new Dictionary<int, JNIEnv>();
        /// <summary>
        /// Thread id of the thread that created or joined the VM in LoadVM; -1 means there is none.
        /// DetachCurrentThread never detaches this thread, and only DetachMainThread sets it back
        /// to -1.
        /// </summary>
        private Int32 _mainJVMThreadID = -1;

        /// <summary>
        /// Simple assembly names searched for wrapper types by GetType and CreateInterfaceInstance,
        /// in list order. It starts with three defaults and grows only through
        /// AddWrapperAssemblyName.
        /// </summary>
        internal List<string> WrapperAssemblyNames = new List<string>();
        /// <summary>
        /// Cache behind ApplicationSettingsSection. It stays null after a failed load, so the next
        /// read tries again.
        /// </summary>
        private AppSettingsSection _appSettingsSection = null;
        /// <summary>
        /// Settings-file path found by GetAppConfigFilePath, used only in log messages. It stays
        /// empty when no file was found and the default configuration is opened.
        /// </summary>
        private string _configFilePath = string.Empty;
        /// <summary>
        /// Cached lib folder; an empty string means GetLibPath has not resolved it yet. _jrePath
        /// below follows the same rule for GetJREPath.
        /// </summary>
        private string _libPath = string.Empty;
        private string _jrePath = string.Empty;
        /// <summary>
        /// Identity used by Equals and GetHashCode. A new Guid is made for each instance, so two
        /// instances do not compare equal even when they share one VM.
        /// </summary>
        private readonly Guid _guid = Guid.NewGuid();

        #endregion

        #region Contructor

        /// <summary>
        /// Order matters here. The logger and locator are stored first because LoadVM logs and
        /// resolves paths, and ApplicationPath is set before LoadVM because the settings lookup can
        /// fall back to it. A failed load throws JNIException out of the constructor, so no
        /// instance exists without a VM. A null or empty classPathBasePath means the folder of this
        /// assembly.
        /// </summary>
        internal JavaNativeInterface(IServiceRegistryLocator serviceRegistryLocator, IFileLogger logger, string classPathBasePath) : base()
        {
            this._serviceRegistryLocator = serviceRegistryLocator;
            this._logger = logger;
            // True when the executing assembly has JIT tracking enabled, as decided by
            // IsAssemblyDebugBuild.
            this.Debug = IsAssemblyDebugBuild(Assembly.GetExecutingAssembly());
            if (string.IsNullOrEmpty(classPathBasePath))
            {
                this.ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
            else
            {
                this.ApplicationPath = classPathBasePath;
            }
            this.Logger?.Debug($"Application path: {this.ApplicationPath}.");
            try
            {
                // Converters come from the service registry. If that resolution throws for any
                // reason, GetSafeInstance supplies an instance instead, so TypeConverters is set
                // before any call converts a result.
                TypeConverters = this.ServiceRegistryLocator.ResolveType<java.JNI.Converters.TypeConverters.ITypeConverters, java.JNI.Converters.TypeConverters.TypeConverters>();
            }
            catch
            {
                TypeConverters = ServiceRegistryLocator.GetSafeInstance<global::java.JNI.Converters.TypeConverters.ITypeConverters>();
            }

            // Default wrapper assemblies, in the order GetType tries them after a plain
            // Type.GetType.
            this.WrapperAssemblyNames.Add("Java.JNI");
            this.WrapperAssemblyNames.Add("EvtaRix.JNI");
            this.WrapperAssemblyNames.Add("EvtaRix.Com.JNI");

            // Builds the options, loads or joins the VM and attaches this thread. As a side effect
            // it moves the working directory to the JVM folder.
            this.LoadVM();

            // The lib version is read from the jar manifest only for logging; an empty result is
            // just skipped.
            string libVersion = this.GetLibStringVersion();
            if (!string.IsNullOrEmpty(libVersion))
            {
                this.Logger?.Debug($"Evtarix lib version: {libVersion}.");
            }
            // Puts back the working directory that LoadVM moved. Relative paths resolved after
            // this point resolve against ApplicationPath. The lib and jre paths were resolved
            // during LoadVM, before the move, and are already cached.
            Directory.SetCurrentDirectory(this.ApplicationPath);
        }

        #endregion

        #region properties       

        /// <summary>
        /// Virtual so a subclass can supply its own locator; the constructor reads it only to
        /// resolve TypeConverters.
        /// </summary>
        protected virtual IServiceRegistryLocator ServiceRegistryLocator { get { return this._serviceRegistryLocator; } }
        private readonly IServiceRegistryLocator _serviceRegistryLocator;

        public virtual IFileLogger Logger { get { return this._logger; } }
        private readonly IFileLogger _logger;

        /// <summary>
        /// Type Converters
        /// </summary>
        public global::java.JNI.Converters.TypeConverters.ITypeConverters TypeConverters { get; set; }

        /// <summary>
        /// Indicates whether this assembly is a debug build
        /// </summary>
        public Boolean Debug { get; set; }

        /// <summary>
        /// Name of the applicationPath
        /// </summary>
        public string ApplicationPath { get; set; }

        /// <summary>
        /// Lib path where the jar files are
        /// </summary>
        public string LibPath
        {
            // Empty until GetLibPath has run. There is no setter, so the value changes only
            // through that cached lookup.
            get { return this._libPath; }
        }

        /// <summary>
        /// Path of the JRE
        /// </summary>
        public string JREPath
        {
            // Empty until GetJREPath has run, which LoadVM triggers through GetJVMPath.
            get { return this._jrePath; }
        }

        /// <summary>
        /// Returns the JNIEnv of the calling thread. The first access from a thread attaches it to
        /// the VM and caches the env under its id, and later accesses return the cached env. The
        /// lock serializes lookup and attach across threads. Any failure, including a failed
        /// attach, is rethrown as JNIEnvironmentException carrying the thread id.
        /// </summary>
        public virtual JNIEnv Env
        {
            get
            {
                lock (this._synch)
                {
                    Int32 threadId = JNIEnv.GetThreadId();
                    try
                    {
                        if (!JNIEnvByThreadIds.ContainsKey(threadId))
                        {
                            JNIEnv attachedThreadEnv = AttachToCurrentJVM();
                            JNIEnvByThreadIds[threadId] = attachedThreadEnv;
                        }
                        return JNIEnvByThreadIds[threadId];
                    }
                    catch (Exception ex)
                    {
                        throw new JNIEnvironmentException(JNIEnv.GetThreadId(), ex);
                    }
                }
            }
        }

        #endregion

        #region core functions

        /// <summary>
        /// LoadVM 
        /// </summary>
        [SecurityCritical]
        [HandleProcessCorruptedStateExceptions]
        internal unsafe bool LoadVM()
        {
            // Options are built before the working directory moves, so relative lib paths and
            // settings lookups resolve against the starting directory.
            var iJVMOptions = GetJVMOptions();

            // An empty path means GetJVMPath found nothing or hit an exception; both cases end
            // here as a JNIException.
            string jvmPath = GetJVMPath();
            if (string.IsNullOrEmpty(jvmPath) || !File.Exists(jvmPath))
            {
                string errMessage = $"The jvm.dll not found at: {jvmPath}.";
                this.Logger?.Error(errMessage);
                throw new JNIException(errMessage);
            }

            try
            {
                // Version info is only logged. Failing to read it is logged, and loading
                // continues.
                System.Diagnostics.FileVersionInfo jvmVersionInfo = FileVersionInfo.GetVersionInfo(jvmPath);
                this.Logger?.Debug($"JVM version:\r\n{jvmVersionInfo}");
            }
            catch (Exception ex)
            {
                this.Logger?.Error($"Cannot get the JVM version info: {ex.Message}.", ex);
            }
            // The working directory and, on Windows, the DLL search directory are pointed at the
            // folder holding the JVM library before the VM is created, so that the runtime's
            // dependent native libraries resolve from the bundled JRE. The constructor restores the
            // working directory to ApplicationPath afterwards.
            string jvmBasePath = Path.GetDirectoryName(jvmPath);
            Directory.SetCurrentDirectory(jvmBasePath);
            if (JavaVM.IsWindows)
            {
                SetDllDirectory(jvmBasePath);
            }
            // Any code other than JNI_OK is turned into text by GetJNIErrorMessage and thrown,
            // before any option memory is allocated.
            int loadResult = JavaVM.Load(jvmPath);
            if (loadResult != JavaVM.JNI_OK)
            {
                string errMessage = $"Cannot load the JVM library {jvmPath}: {GetJNIErrorMessage(loadResult)} ({loadResult}).";
                this.Logger?.Error(errMessage);
                throw new JNIException(errMessage);
            }
            this.Logger?.Debug("Java base path: " + jvmBasePath + ".");

            JavaVMInitArgs javaVmInitArgs = new JavaVMInitArgs();

            string jniVersionString = "1.8";
            string version = "Unknown";
            // The JNI version requested comes from the fixed string above. Traced: 1.8 minus 1 is
            // 0.8, halved is 0.4, times 10 is 4, so the default case requests JNI_VERSION_1_6.
            // Other strings go through the same formula, and Convert rounds halves to even, so 1.3
            // gives 1.5, which rounds to 2, which is case 2. en-US parsing keeps the dot as the
            // decimal separator on any machine culture.
            switch (Convert.ToInt32((decimal.Parse(jniVersionString.Substring(0, 3), new CultureInfo("en-US")) - 1) / 2 * 10))
            {
                case 0:
                    throw new JNIException("Unsupported Java version. Please upgrade your version of the JRE.");

                case 1:
                    javaVmInitArgs.version = JavaVMInitArgs.JNI_VERSION_1_2;
                    version = "1.2";
                    break;
                case 2:
                    javaVmInitArgs.version = JavaVMInitArgs.JNI_VERSION_1_4;
                    version = "1.4";
                    break;
                default:
                    javaVmInitArgs.version = JavaVMInitArgs.JNI_VERSION_1_6;
                    version = "1.6";
                    break;
            }
            this.Logger?.Debug($"JNI version: {version} ({javaVmInitArgs.version})");

            // VERSION SETTINGS
            javaVmInitArgs.ignoreUnrecognized = JavaVM.BooleanToByte(true);

            // With no options this stays an empty array and nOptions stays 0; fixed over an empty
            // array yields a null pointer, which the VM accepts as no options.
            JavaVMOption[] javaOptions = new JavaVMOption[0];
            if (iJVMOptions.Count > 0)
            {
                this.Logger?.Debug("JVM options: ");
                // nOptions counts every entry. The loop fills one slot for each key that starts
                // with -D, -X or --, and GetJVMOptions only produces such keys.
                javaVmInitArgs.nOptions = iJVMOptions.Count;
                javaOptions = new JavaVMOption[iJVMOptions.Count];
                int index = 0;
                foreach (KeyValuePair<string, string> jvmOption in iJVMOptions)
                {
                    // Property
                    if (jvmOption.Key.StartsWith("-D"))
                    {
                        // A -D entry with a value becomes key=value, so -Dfile.encoding with UTF-8
                        // gives -Dfile.encoding=UTF-8. With an empty value the key is passed
                        // alone, which is how -Djava.awt.headless=false is carried.
                        string propertyString = string.Empty;
                        if (!string.IsNullOrEmpty(jvmOption.Value))
                        {
                            propertyString = string.Format("{0}={1}", jvmOption.Key.ToString(), jvmOption.Value.ToString());
                        }
                        else
                        {
                            propertyString = string.Format("{0}", jvmOption.Key.ToString());
                        }
                        // The option is copied to unmanaged ANSI memory because the VM reads
                        // options as C strings; the pointer is stored in the option slot.
                        javaOptions[index++].optionString = Marshal.StringToHGlobalAnsi(propertyString);
                        this.Logger?.Debug($"\t{propertyString}");
                    }
                    // Xpropertys
                    else if (jvmOption.Key.StartsWith("-X") || jvmOption.Key.StartsWith("--"))
                    {
                        // -X and -- entries are joined without a separator: -Xms with 512m gives
                        // -Xms512m, and an --add-opens key with an empty value passes unchanged.
                        string xPropertyString = string.Format("{0}{1}", jvmOption.Key.ToString(), jvmOption.Value.ToString());
                        javaOptions[index++].optionString = Marshal.StringToHGlobalAnsi(xPropertyString);
                        this.Logger?.Debug($"\t{xPropertyString}");
                    }
                }
            }

            // Both pointers stay zero unless they are filled below. A zero env after the try block
            // means this thread still has to attach.
            IntPtr ptrJvm = IntPtr.Zero;
            IntPtr ptrEnv = IntPtr.Zero;
            try
            {
                int iResult;
                int iNumVMs;
                // A VM that already runs in this process is joined, not created a second time.
                JavaVM.JNI_GetCreatedJavaVMs(out ptrJvm, 1, out iNumVMs);
                // The options stay pinned until the VM has read them.
                fixed (JavaVMOption* opt = javaOptions)
                {
                    javaVmInitArgs.options = opt;
                    // When a VM already runs, creation is skipped and ptrJvm keeps the pointer
                    // from JNI_GetCreatedJavaVMs, while ptrEnv stays zero.
                    iResult = iNumVMs > 0 ? JavaVM.JNI_ALREADY_CREATED : JavaVM.JNI_CreateJavaVM(out ptrJvm, out ptrEnv, &javaVmInitArgs);
                }
                // An already-created VM and a detached thread are both treated as success here. For
                // an already-created VM the wrapper is built from the process's existing VM, and
                // this thread is attached to it. Any other code is logged and turned into a
                // JNIException.
                if (iResult == JavaVM.JNI_OK)
                {
                    this.Logger?.Debug($"JVM created successfully. Thread ID: {JNIEnv.GetThreadId()}.");
                }
                else if (iResult == JavaVM.JNI_ALREADY_CREATED)
                {
                    this.Logger?.Debug($"JVM has been already created ({iResult}). Thread ID: {JNIEnv.GetThreadId()}.");
                }
                else if (iResult == JavaVM.JNI_DETACHED_FROM_VM)
                {
                    this.Logger?.Debug($"The thread detached from the JVM ({iResult}). Thread ID: {JNIEnv.GetThreadId()}.");
                }
                else
                {
                    string errMessage = $"Cannot create JVM: {GetJNIErrorMessage(iResult)} ({iResult}).";
                    this.Logger?.Error(errMessage);
                    throw new JNIException(errMessage);
                }
                this._jvm = new JavaVM(ptrJvm, this.Logger);
            }
            catch (Exception ex)
            {
                // This catch also receives the JNIException thrown just above. Every failure in
                // the block therefore leaves as a JNIException with a Cannot create JVM message,
                // and _jvm is not set.
                string errMessage = $"Cannot create JVM: {ex.Message}.";
                this.Logger?.Error(errMessage, ex);
                throw new JNIException(errMessage);
            }

            Int32 threadId = JNIEnv.GetThreadId();
            // Creating a VM returns an env for this thread; joining a running VM, or the detached
            // case, returns none, so the thread attaches through the new _jvm. Either way the env
            // is cached and this thread becomes the main thread.
            this.JNIEnvByThreadIds[threadId] = ptrEnv == IntPtr.Zero ? AttachToCurrentJVM() : new JNIEnv(ptrEnv, threadId, this.Logger);
            this._mainJVMThreadID = threadId;
            this.Logger?.Debug($"JNIEnv created successfully. Thread ID: {threadId}.");

            return true;
        }

        /// <summary>
        /// Calls a static Java method redirectStdErr(String) on the utilities class named here,
        /// passing path. Lookup or call failures surface as CallStaticVoidMethod throws them.
        /// </summary>
        public void redirectJVMStdErr(string path)
        {
            CallStaticVoidMethod("com/evtarix/jni/Utilities", "redirectStdErr", "(Ljava/lang/String;)V", path);
        }

        /// <summary>
        /// Delegates to the calling thread's env, attaching the thread first if it has no env yet.
        /// </summary>
        internal IntPtr convertToGlobalRef(IntPtr localRef)
        {
            return this.Env.convertToGlobalRef(localRef);
        }

        /// <summary>
        /// AttachtoCurrentJVM
        /// Attaches the current native thread to an already existing JVM.
        /// </summary>
        /// <returns>JNIEnv</returns>
        private JNIEnv AttachToCurrentJVM()
        {
            Int32 threadId = JNIEnv.GetThreadId();
            JNIEnv jvmEnv = null;
            // Needs _jvm to be set by LoadVM. The return code decides success, and the returned
            // env is cached only by the caller (Env or LoadVM).
            int iResult = this._jvm.AttachCurrentThread(out jvmEnv, threadId);
            if (iResult != JavaVM.JNI_OK)
            {
                throw new JNIException($"AttachCurrentThread failed: {GetJNIErrorMessage(iResult)} ({iResult}).");
            }
            return jvmEnv;
        }

        private bool DetachCurrentThread()
        {
            // The && short-circuits: on the main thread this returns false and nothing is
            // detached, while other threads go through DetachCurrentThreadInternal.
            return (JNIEnv.GetThreadId() != this._mainJVMThreadID) &&
                this.DetachCurrentThreadInternal();
        }
        internal bool DetachMainThread()
        {
            // -1 means LoadVM never finished or the main thread has already been detached.
            if (this._mainJVMThreadID == -1)
            {
                throw new JNIException("Unable to detach, Main thread is not attached.");
            }
            // If the internal detach throws, _mainJVMThreadID keeps its value. It is reset only
            // after a normal return, even when that return is false because no VM was found.
            bool r = this.DetachCurrentThreadInternal();
            this._mainJVMThreadID = -1;
            return r;
        }

        private bool DetachCurrentThreadInternal()
        {
            Int32 threadId = JNIEnv.GetThreadId();
            int iNumVMs = 0;
            IntPtr createdJvmPtr;
            // The VM is looked up again rather than taken from _jvm, and _jvm is replaced by a new
            // wrapper of the found VM, so later attaches use that wrapper.
            int iResult = JavaVM.JNI_GetCreatedJavaVMs(out createdJvmPtr, 1, out iNumVMs);
            if (iResult != JavaVM.JNI_OK)
            {
                throw new JNIException($"JNI_GetCreatedJavaVMs failed: {GetJNIErrorMessage(iResult)} ({iResult}).");
            }

            bool bResult = false;
            // With no VM there is nothing to detach, so the result is false and the env cache is
            // left as it is.
            if (iNumVMs > 0)
            {
                this._jvm = new JavaVM(createdJvmPtr, this.Logger);
                iResult = this._jvm.DetachCurrentThread();
                if (iResult != JavaVM.JNI_OK)
                {
                    throw new JNIException($"DetachCurrentThreadInternal failed: {GetJNIErrorMessage(iResult)} ({iResult}).");
                }
                bResult = true;
            }
            if (bResult)
            {
                // Only the calling thread's entry is removed, so a later Env access from that
                // thread attaches it again.
                if (this.JNIEnvByThreadIds.ContainsKey(threadId))
                {
                    this.JNIEnvByThreadIds.Remove(threadId);
                }
            }

            return bResult;
        }

        /// <summary>
        /// Looks up the method on javaClass, converts param by sig through ParseParameters and
        /// calls the method on javaObject. keepAliveJavaObjects holds the Java objects made for
        /// arguments, such as strings, until the call returns. Java exceptions and JNIException
        /// pass through, and a JNIPointerException gets the method name and signature added.
        /// Anything else is wrapped in a JNIException built from what Env.CatchJavaException
        /// returns.
        /// </summary>
        public void CallVoidMethod(JNIClassRef javaClass, JNIObjRef javaObject, string methodName, string sig, params object[] param)
        {
            try
            {
                JNIMethodIdRef methodID = this.Env.GetMethodId(javaClass, methodName, sig);
                JNIObjRef[] keepAliveJavaObjects = new JNIObjRef[param.Length];
                this.Env.CallVoidMethod(javaObject, methodID, ParseParameters(sig, ref keepAliveJavaObjects, param));
            }
            catch (java.lang.Exception ex)
            {
                throw ex;
            }
            catch (JNIPointerException ex)
            {
                ex.MethodName = methodName;
                ex.Signature = sig;
                throw ex;
            }
            catch (JNIException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new JNIException(this.Env.CatchJavaException(), ex);
            }
        }

        /// <summary>
        /// Instance form that uses the calling thread's env; see the static overload for the
        /// conversion rules.
        /// </summary>
        public JValue[] ParseParameters(String sig, ref JNIObjRef[] keepAliveJavaObjects, params object[] param)
        {
            return ParseParameters(this.Env, sig, ref keepAliveJavaObjects, param);
        }

        /// <summary>
        /// Turns .NET arguments into JNI values for the parameter types of the signature, e.g.
        /// "(ILjava/lang/String;)V". Java objects created for the arguments are kept in
        /// keepAliveJavaObjects until the call returns.
        /// </summary>
        public static JValue[] ParseParameters(JNIEnv env, String sig, ref JNIObjRef[] keepAliveJavaObjects, params object[] param)
        {
            List<string> paramSigs = new List<string>();
            // Splits the parameter part of sig into one entry per parameter: arrays keep their
            // leading [ marks, and object types run up to the ;. Traced on
            // (I[Ljava/lang/String;J)V: pos starts at 1 and takes I, then [Ljava/lang/String;,
            // then J, and stops at ). Without a ( IndexOf gives -1, pos becomes 0 and no
            // parameters are read.
            int pos = sig.IndexOf('(') + 1;
            while (pos > 0 && pos < sig.Length && sig[pos] != ')')
            {
                int start = pos;
                while (sig[pos] == '[')
                {
                    pos++;
                }
                pos = sig[pos] == 'L' ? sig.IndexOf(';', pos) + 1 : pos + 1;
                paramSigs.Add(sig.Substring(start, pos - start));
            }
            // The counts must match exactly. A null param array counts as a mismatch and is
            // reported as 0 parameters.
            if (param == null || paramSigs.Count != param.Length)
            {
                throw new JNIException($"Signature ({sig}) does not match the number of parameters ({param?.Length ?? 0}).");
            }
            // A missing or short array is replaced, and because it is passed by ref the caller
            // ends up holding the new one.
            if (keepAliveJavaObjects == null || keepAliveJavaObjects.Length < param.Length)
            {
                keepAliveJavaObjects = new JNIObjRef[param.Length];
            }

            JValue[] values = new JValue[param.Length];
            for (int i = 0; i < param.Length; i++)
            {
                object value = param[i];
                // The first signature character picks the JValue field. For B the value goes
                // through int and an unchecked cast, so 200 becomes -56, matching Java's signed
                // byte. Convert throws for values it cannot convert, such as a non-numeric string
                // for I.
                switch (paramSigs[i][0])
                {
                    case 'Z': values[i].z = JavaVM.BooleanToByte(System.Convert.ToBoolean(value)); break;
                    case 'B': values[i].b = unchecked((sbyte)System.Convert.ToInt32(value)); break;
                    case 'C': values[i].c = System.Convert.ToChar(value); break;
                    case 'S': values[i].s = System.Convert.ToInt16(value); break;
                    case 'I': values[i].i = System.Convert.ToInt32(value); break;
                    case 'J': values[i].j = System.Convert.ToInt64(value); break;
                    case 'F': values[i].f = System.Convert.ToSingle(value); break;
                    case 'D': values[i].d = System.Convert.ToDouble(value); break;
                    // Object and array parameters. Null becomes a null reference, and wrappers and
                    // JNIObjRef pass their own reference. An IntPtr is used raw and is not kept
                    // alive, strings become new Java strings and arrays become new Java arrays.
                    // Any other value goes through TypeExtensions.ConverToJavaObject.
                    default:
                        JNIObjRef reference;
                        if (value == null)
                        {
                            reference = null;
                        }
                        else if (value is IJavaObject javaObject)
                        {
                            reference = javaObject.JavaObject;
                        }
                        else if (value is JNIObjRef objRef)
                        {
                            reference = objRef;
                        }
                        else if (value is IntPtr pointer)
                        {
                            values[i].l = pointer;
                            continue;
                        }
                        else if (value is string text)
                        {
                            reference = env.NewString(text);
                        }
                        else if (value is Array)
                        {
                            // An array passed to an L parameter such as Ljava/lang/Object; takes
                            // its signature from its .NET type instead, so an int[] gives [I.
                            string arraySig = paramSigs[i][0] == '[' ? paramSigs[i] : GetTypeSignature(value.GetType());
                            reference = ProcessArrayType(env, arraySig, value);
                        }
                        else
                        {
                            reference = java.lang.TypeExtensions.ConverToJavaObject(value).JavaObject;
                        }
                        // Stored in the caller's array so the created Java object stays referenced
                        // until the JNI call has been made.
                        keepAliveJavaObjects[i] = reference;
                        values[i].l = reference?.getUnsafe() ?? IntPtr.Zero;
                        break;
                }
            }
            return values;
        }

        /// <summary>
        /// Instance form that uses the calling thread's env.
        /// </summary>
        internal JNIObjRef ProcessArrayType(String paramSig, object param)
        {
            return ProcessArrayType(this.Env, paramSig, param);
        }

        /// <summary>
        /// Creates a Java array with param's length for the array signature paramSig, then fills
        /// it. Primitive signatures map to the matching New...Array, while object and nested-array
        /// signatures make an object array of the element class. Any other signature throws
        /// JNIException.
        /// </summary>
        internal static JNIObjRef ProcessArrayType(JNIEnv env, String paramSig, object param)
        {
            JNIObjRef obj;
            if (paramSig.Equals("[I"))
            {
                obj = env.NewIntArray(((Array)param).Length);
            }
            else if (paramSig.Equals("[J"))
            {
                obj = env.NewLongArray(((Array)param).Length);
            }
            else if (paramSig.Equals("[C"))
            {
                obj = env.NewCharArray(((Array)param).Length);
            }
            else if (paramSig.Equals("[B"))
            {
                obj = env.NewByteArray(((Array)param).Length);
            }
            else if (paramSig.Equals("[S"))
            {
                obj = env.NewShortArray(((Array)param).Length);
            }
            else if (paramSig.Equals("[D"))
            {
                obj = env.NewDoubleArray(((Array)param).Length);
            }
            else if (paramSig.Equals("[F"))
            {
                obj = env.NewFloatArray(((Array)param).Length);
            }
            else if (paramSig.Equals("[Z"))
            {
                obj = env.NewBooleanArray(((Array)param).Length);
            }
            else if (paramSig.StartsWith("[L") || paramSig.StartsWith("[["))
            {
                // "[Ljava/lang/String;" gives the class "java/lang/String"; an array element
                // type such as "[I" is already a class name for FindClass.
                string elementClassName = paramSig.StartsWith("[L") ? paramSig.Substring(2, paramSig.Length - 3) : paramSig.Substring(1);

                JNIClassRef cls = env.FindClass(elementClassName);
                obj = env.NewObjectArray(((Array)param).Length, cls, IntPtr.Zero);
            }
            else
            {
                throw new JNIException("Signature (" + paramSig + ") does not match parameter value (" + param.GetType().ToString() + "). All arrays types should be defined as objects because I do not have enough time to defines every possible array type");
            }
            if (paramSig.StartsWith("[L") || paramSig.StartsWith("[["))
            {
                for (int i = 0; i < ((Array)param).Length; i++)
                {
                    object element = ((Array)param).GetValue(i);
                    if (element == null)
                    {
                        continue;
                    }
                    if (paramSig.StartsWith("[["))
                    {
                        env.SetObjectArrayElement(obj, i, ProcessArrayType(env, paramSig.Substring(1), element));
                    }
                    else if (paramSig.Contains("[Ljava/lang/String"))
                    {
                        // This check looks at the signature, not the element, so any element of a
                        // String array signature is turned into text through ToString.
                        JNIObjRef jstring = env.NewString(element.ToString(), element.ToString().Length);
                        env.SetObjectArrayElement(obj, i, jstring);
                    }
                    else if (element.GetType().Equals(typeof(string)))
                    {
                        JNIObjRef jstring = env.NewString(element.ToString(), element.ToString().Length);
                        env.SetObjectArrayElement(obj, i, jstring);
                    }
                    else if (element is java.lang.Object)
                    {
                        java.lang.Object javaObj = element as java.lang.Object;
                        env.SetObjectArrayElement(obj, i, javaObj.JavaObject);
                    }
                    else
                    {
                        throw new JNIException("Couldn't identify obj");
                    }
                }
            }
            else
            {
                // Primitive arrays are filled through PackPrimitiveArray, by their element type.
                switch (param)
                {
                    case byte[] bytes: env.PackPrimitiveArray(bytes, obj); break;
                    case bool[] booleans: env.PackPrimitiveArray(booleans, obj); break;
                    case char[] chars: env.PackPrimitiveArray(chars, obj); break;
                    case short[] shorts: env.PackPrimitiveArray(shorts, obj); break;
                    case long[] longs: env.PackPrimitiveArray(longs, obj); break;
                    case float[] floats: env.PackPrimitiveArray(floats, obj); break;
                    case double[] doubles: env.PackPrimitiveArray(doubles, obj); break;
                    // Primitive arrays are matched by their .NET runtime type, not by paramSig. A
                    // type not listed is cast to int[], which throws InvalidCastException when it
                    // is not one.
                    default: env.PackPrimitiveArray((int[])param, obj); break;
                }
            }
            return obj;
        }

        /// <summary>
        /// Reads a static field for a wrapper property getter. methodBase is the get_ accessor, so
        /// Substring(4) strips get_ and leaves the field name, e.g. get_MAX_VALUE gives MAX_VALUE.
        /// GetSignature skips the parameter list for get_ names, so the signature is just the field
        /// type.
        /// </summary>
        public static T GetStaticField<T>(MethodBase methodBase)
        {
            String methodName = methodBase.Name.Substring(4);
            String sig = GetSignature(methodBase);

            return GetStaticField<T>(methodBase.DeclaringType, methodName, sig);
        }

        /// <summary>
        /// The Java class comes from the .NET type through GetJavaClassName. T picks the typed JNI
        /// getter: each of the eight primitives by its .NET type, and anything else as an object
        /// field converted by GetObject.
        /// </summary>
        public static T GetStaticField<T>(Type dotNetType, String fieldName, String signature)
        {
            java.lang.Object javaObject = new java.lang.Object(GetJavaClassName(dotNetType));

            JNIFieldIdRef fieldId = javaObject.JNIEnv.GetStaticFieldID(javaObject.JavaClass, fieldName, signature);
            if (typeof(T) == typeof(Boolean))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticBooleanField(javaObject.JavaClass, fieldId);
            }
            else if (typeof(T) == typeof(byte))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticByteField(javaObject.JavaClass, fieldId);
            }
            else if (typeof(T) == typeof(short))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticShortField(javaObject.JavaClass, fieldId);
            }
            else if (typeof(T) == typeof(int))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticIntField(javaObject.JavaClass, fieldId);
            }
            else if (typeof(T) == typeof(long))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticLongField(javaObject.JavaClass, fieldId);
            }
            else if (typeof(T) == typeof(float))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticFloatField(javaObject.JavaClass, fieldId);
            }
            else if (typeof(T) == typeof(double))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticDoubleField(javaObject.JavaClass, fieldId);
            }
            else if (typeof(T) == typeof(char))
            {
                return (T)(Object)javaObject.JNIEnv.GetStaticCharField(javaObject.JavaClass, fieldId);
            }
            else //must be a JAVA Object
            {
                return GetStaticObjectField<T>(javaObject.JavaClass, javaObject, fieldId);
            }
        }

        /// <summary>
        /// Reads the reference and converts it with GetObject&lt;T&gt;, using the type converters
        /// of the JNI instance behind javaObject.
        /// </summary>
        public static T GetStaticObjectField<T>(JNIClassRef javaClass, java.lang.Object javaObject, JNIFieldIdRef fieldId)
        {
            return GetObject<T>(javaObject.JNIEnv.GetStaticObjectField(javaClass, fieldId), javaObject.JNIEnv, javaObject.JNI.TypeConverters);
        }

        /// <summary>
        /// Static call named after the .NET method, made on the Java class named after its
        /// declaring type, with a signature built from the .NET parameter and return types.
        /// </summary>
        public static T CallStaticMethod<T>(MethodBase methodBase, params object[] param)
        {
            String methodName = methodBase.Name;
            String javaClassName = GetJavaClassName(methodBase.DeclaringType);
            String sig = GetSignature(methodBase, param);

            return CallStaticMethod<T>(javaClassName, methodName, sig, param);
        }

        /// <summary>
        /// Builds a java.lang.Object for the class to get its class reference and env, looks up the
        /// static method, converts the arguments and then calls the typed JNI function chosen by T.
        /// </summary>
        public static T CallStaticMethod<T>(String javaClassName, String methodName, String signature, params object[] param)
        {
            java.lang.Object javaObject = new java.lang.Object(javaClassName);

            JNIMethodIdRef methodId = javaObject.JNIEnv.GetStaticMethodID(javaObject.JavaClass, methodName, signature);
            JNIObjRef[] keepAliveJavaObjects = new JNIObjRef[param.Length];
            JValue[] args = ParseParameters(javaObject.JNIEnv, signature, ref keepAliveJavaObjects, param);
            // A value-type T with an object return, such as int for Ljava/lang/Integer;, is read
            // as an object and converted by GetObject<T>. Without this check, T=int would call
            // CallStaticIntMethod on a method that returns an object.
            if (typeof(T).IsValueType && signature.EndsWith(";"))
            {
                return CallStaticObjectMethod<T>(javaObject.JavaClass, javaObject, methodId, args);
            }
            if (typeof(T) == typeof(Boolean))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticBooleanMethod(javaObject.JavaClass, methodId, args);
            }
            else if (typeof(T) == typeof(byte))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticByteMethod(javaObject.JavaClass, methodId, args);
            }
            else if (typeof(T) == typeof(short))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticShortMethod(javaObject.JavaClass, methodId, args);
            }
            else if (typeof(T) == typeof(int))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticIntMethod(javaObject.JavaClass, methodId, args);
            }
            else if (typeof(T) == typeof(long))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticLongMethod(javaObject.JavaClass, methodId, args);
            }
            else if (typeof(T) == typeof(float))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticFloatMethod(javaObject.JavaClass, methodId, args);
            }
            else if (typeof(T) == typeof(double))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticDoubleMethod(javaObject.JavaClass, methodId, args);
            }
            else if (typeof(T) == typeof(char))
            {
                return (T)(Object)javaObject.JNIEnv.CallStaticCharMethod(javaObject.JavaClass, methodId, args);
            }
            else //must be a JAVA Object
            {
                return CallStaticObjectMethod<T>(javaObject.JavaClass, javaObject, methodId, args);
            }
        }

        public static T CallStaticObjectMethod<T>(JNIClassRef javaClass, java.lang.Object javaObject, JNIMethodIdRef methodId, JValue[] args)
        {
            return GetObject<T>(javaObject.JNIEnv.CallStaticObjectMethod(javaClass, methodId, args), javaObject.JNIEnv, javaObject.JNI.TypeConverters);
        }

        public static void CallStaticVoidMethod(MethodBase methodBase, params object[] param)
        {
            string methodName = methodBase.Name;
            string javaClassName = GetJavaClassName(methodBase.DeclaringType);
            string sig = GetSignature(methodBase, param);

            CallStaticVoidMethod(javaClassName, methodName, sig, param);
        }

        /// <summary>
        /// Unlike the other static helpers, this one makes an empty java.lang.Object and sets its
        /// class through InitializeJavaClass. keepAliveJavaObjects stays referenced until the call
        /// returns.
        /// </summary>
        public static void CallStaticVoidMethod(String javaClassName, String methodName, String signature, params Object[] param)
        {
            java.lang.Object javaObject = new java.lang.Object();
            javaObject.InitializeJavaClass(javaClassName);

            JNIMethodIdRef methodId = javaObject.JNIEnv.GetStaticMethodID(javaObject.JavaClass, methodName, signature);
            JNIObjRef[] keepAliveJavaObjects = new JNIObjRef[param.Length];
            javaObject.JNIEnv.CallStaticVoidMethod(javaObject.JavaClass, methodId, ParseParameters(javaObject.JNIEnv, signature, ref keepAliveJavaObjects, param));
        }

        /// <summary>
        /// The Java method name is the .NET method name unchanged, and the signature is built from
        /// the .NET method.
        /// </summary>
        public void CallVoidMethod(JNIClassRef javaClass, JNIObjRef javaObject, MethodBase methodBase, params Object[] param)
        {
            this.CallVoidMethod(javaClass, javaObject, methodBase.Name, GetSignature(methodBase, param), param);
        }

        public T CallMethod<T>(JNIClassRef javaClass, JNIObjRef javaObject, MethodBase methodBase, params object[] param)
        {
            return this.CallMethod<T>(javaClass, javaObject, methodBase.Name, GetSignature(methodBase, param), param);
        }

        /// <summary>
        /// GetMethodId and ParseParameters run before the try block, so failures there leave
        /// without the method name and signature attached. Inside the try, T chooses the typed call
        /// in the same way as CallStaticMethod&lt;T&gt;.
        /// </summary>
        public T CallMethod<T>(JNIClassRef javaClass, JNIObjRef javaObject, String methodName, String sig, params object[] param)
        {
            JNIMethodIdRef methodId = this.Env.GetMethodId(javaClass, methodName, sig);
            JNIObjRef[] keepAliveJavaObjects = new JNIObjRef[param.Length];
            JValue[] args = ParseParameters(sig, ref keepAliveJavaObjects, param);

            try
            {
                if (typeof(T).IsValueType && sig.EndsWith(";"))
                {
                    // An object returned for a value type, e.g. an Integer element of JniList<int>.
                    return CallObjectMethod<T>(javaObject, methodId, args);
                }
                if (typeof(T) == typeof(byte))
                {
                    return (T)(Object)this.Env.CallByteMethod(javaObject, methodId, args);
                }
                else if (typeof(T) == typeof(bool))
                {
                    return (T)(Object)this.Env.CallBooleanMethod(javaObject, methodId, args);
                }
                else if (typeof(T) == typeof(short))
                {
                    return (T)(Object)this.Env.CallShortMethod(javaObject, methodId, args);
                }
                else if (typeof(T) == typeof(int))
                {
                    return (T)(Object)this.Env.CallIntMethod(javaObject, methodId, args);
                }
                else if (typeof(T) == typeof(long))
                {
                    return (T)(Object)this.Env.CallLongMethod(javaObject, methodId, args);
                }
                else if (typeof(T) == typeof(float))
                {
                    return (T)(Object)this.Env.CallFloatMethod(javaObject, methodId, args);
                }
                else if (typeof(T) == typeof(double))
                {
                    return (T)(Object)this.Env.CallDoubleMethod(javaObject, methodId, args);
                }
                else if (typeof(T) == typeof(char))
                {
                    return (T)(Object)this.Env.CallCharMethod(javaObject, methodId, args);
                }
                else //must be a JAVA Object
                {
                    return CallObjectMethod<T>(javaObject, methodId, args);
                }
            }
            catch (java.lang.Exception ex)
            {
                throw ex;
            }
            catch (JNIPointerException ex)
            {
                ex.MethodName = methodName;
                ex.Signature = sig;
                throw ex;
            }
            catch (JNIException ex)
            {
                // For a JNIException, Env.CatchJavaException is called before the rethrow, and its
                // return value is dropped here.
                this.Env.CatchJavaException();
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Untyped form for callers that have only a Type at run time. Every call is made as an
        /// object method and converted by GetObject, so it suits Java methods that return
        /// references.
        /// </summary>
        public object CallMethod(Type returnType, JNIClassRef javaClass, JNIObjRef javaObject, string methodName, string sig, params object[] param)
        {
            JNIMethodIdRef methodId = this.Env.GetMethodId(javaClass, methodName, sig);
            JNIObjRef[] keepAliveJavaObjects = new JNIObjRef[param.Length];
            JValue[] args = ParseParameters(sig, ref keepAliveJavaObjects, param);
            try
            {
                return CallObjectMethod(returnType, javaObject, methodId, args);
            }
            catch (java.lang.Exception ex)
            {
                throw ex;
            }
            catch (JNIPointerException ex)
            {
                ex.MethodName = methodName;
                ex.Signature = sig;
                throw ex;
            }
            catch (JNIException ex)
            {
                this.Env.CatchJavaException();
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls the method and converts the result through the non-generic GetObject.
        /// </summary>
        public object CallObjectMethod(Type returnType, JNIObjRef javaObject, JNIMethodIdRef methodId, JValue[] args)
        {
            JNIObjRef result = this.Env.CallObjectMethod(javaObject, methodId, args);
            return GetObject(returnType, result, this.Env, this.TypeConverters);
        }

        public T CallObjectMethod<T>(JNIObjRef javaObject, JNIMethodIdRef methodId, JValue[] args)
        {
            return GetObject<T>(this.Env.CallObjectMethod(javaObject, methodId, args), this.Env, this.TypeConverters);
        }

        /// <summary>
        /// methodName here names the field. A null or zero field id is reported as a
        /// JNIPointerException before any read; otherwise T selects the typed getter, as in
        /// CallMethod&lt;T&gt;.
        /// </summary>
        public T GetField<T>(JNIClassRef javaClass, JNIObjRef javaObject, String methodName, String sig)
        {
            JNIFieldIdRef fieldId = this.Env.GetFieldID(javaClass, methodName, sig);
            if (fieldId == null || fieldId.getUnsafe() == IntPtr.Zero)
            {
                throw new JNIPointerException("field") { MethodName = methodName, Signature = sig };
            }
            try
            {
                if (typeof(T) == typeof(byte))
                {
                    return (T)(Object)this.Env.GetByteField(javaObject, fieldId);
                }
                else if (typeof(T) == typeof(bool))
                {
                    return (T)(Object)this.Env.GetBooleanField(javaObject, fieldId);
                }
                else if (typeof(T) == typeof(short))
                {
                    return (T)(Object)this.Env.GetShortField(javaObject, fieldId);
                }
                else if (typeof(T) == typeof(int))
                {
                    return (T)(Object)this.Env.GetIntField(javaObject, fieldId);
                }
                else if (typeof(T) == typeof(long))
                {
                    return (T)(Object)this.Env.GetLongField(javaObject, fieldId);
                }
                else if (typeof(T) == typeof(float))
                {
                    return (T)(Object)this.Env.GetFloatField(javaObject, fieldId);
                }
                else if (typeof(T) == typeof(double))
                {
                    return (T)(Object)this.Env.GetDoubleField(javaObject, fieldId);
                }
                else if (typeof(T) == typeof(char))
                {
                    return (T)(Object)this.Env.GetCharField(javaObject, fieldId);
                }
                else //must be a JAVA Object
                {
                    return GetObjectField<T>(javaObject, fieldId);
                }
            }
            catch (java.lang.Exception ex)
            {
                throw ex;
            }
            catch (JNIPointerException ex)
            {
                ex.MethodName = methodName;
                ex.Signature = sig;
                throw ex;
            }
            catch (JNIException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new JNIException(this.Env.CatchJavaException(), ex);
            }
        }

        public T GetObjectField<T>(JNIObjRef javaObject, JNIFieldIdRef fieldId)
        {
            return GetObject<T>(this.Env.GetObjectField(javaObject, fieldId), this.Env, this.TypeConverters);
        }

        /// <summary>
        /// Picks a conversion in this order. A null or zero reference gives null, and string reads
        /// the Java string. Wrapper types are constructed around the reference, and interfaces
        /// outside System go to CreateInterfaceInstance. Anything else is wrapped by its Java
        /// class, converted by TypeExtensions.ConvertToNetType and passed through ChangeType.
        /// Unlike GetObject&lt;T&gt;, arrays have no case of their own here.
        /// </summary>
        internal static object GetObject(Type returnType, JNIObjRef result, JNIEnv env, global::java.JNI.Converters.TypeConverters.ITypeConverters typeConverters)
        {
            if (result == null || result.getUnsafe() == IntPtr.Zero)
            {
                return null;
            }
            else if (returnType == typeof(string))
            {
                return System.Convert.ChangeType(GetString(result, env), returnType);
            }
            else if (returnType.IsSubclassOf(typeof(java.lang.Object)) || returnType == typeof(java.lang.Object))
            {
                return CreateJavaObjectInstance(returnType, result);
            }
            else if (returnType.IsInterface && returnType.Namespace != "System")
            {
                return CreateInterfaceInstance(returnType, result, env);
            }
            else if (returnType == typeof(IntPtr))
            {
                return System.Convert.ChangeType(result, returnType);
            }
            return System.Convert.ChangeType(java.lang.TypeExtensions.ConvertToNetType(CreateTypedWrapperInstance(result, env)), returnType);
        }

        /// <summary>
        /// Same order as the untyped form, with arrays added: a jagged T such as int[][] goes to
        /// ConvertJavaJaggedArrayToDotNetArray, and a flat array goes to
        /// ConvertJavaArrayToDotNetArray. IntPtr returns the raw pointer. A null or zero reference
        /// gives default(T), which is 0 or false for value types.
        /// </summary>
        internal static T GetObject<T>(JNIObjRef result, JNIEnv env, global::java.JNI.Converters.TypeConverters.ITypeConverters typeConverters)
        {
            if (result == null || result.getUnsafe() == IntPtr.Zero)
            {
                return default(T);
            }
            else if (typeof(T) == typeof(string))
            {
                return (T)(Object)GetString(result, env);
            }
            else if (typeof(T).IsArray && typeof(T).GetElementType().IsArray)
            {
                return (T)(Object)typeConverters.ConvertJavaJaggedArrayToDotNetArray<T>(env, result);
            }
            else if (typeof(T).IsArray)
            {
                return (T)(Object)typeConverters.ConvertJavaArrayToDotNetArray<T>(env, result);
            }
            else if (typeof(T).IsSubclassOf(typeof(java.lang.Object)) || typeof(T) == typeof(java.lang.Object))
            {
                return CreateJavaObjectInstance<T>(result);
            }
            else if (typeof(T).IsInterface && typeof(T).Namespace != "System")
            {
                return (T)(Object)CreateInterfaceInstance(typeof(T), result, env);
            }
            else if (typeof(T) == typeof(IntPtr))
            {
                return (T)(Object)result.getUnsafe();
            }
            // The (T) cast from object unboxes value types only when the boxed type matches
            // exactly; a boxed long does not unbox as int.
            return (T)java.lang.TypeExtensions.ConvertToNetType(CreateTypedWrapperInstance(result, env));
        }

        /// <summary>
        /// Null gives null; otherwise the text comes from JStringToString on the given env.
        /// </summary>
        internal static string GetString(JNIObjRef pointer, JNIEnv env)
        {
            if (pointer == null)
            {
                return null;
            }
            return env.JStringToString(pointer);
        }

        /// <summary>
        /// Null stays null; otherwise the array is read through the calling thread's env.
        /// </summary>
        internal int[] GetIntArray(JNIObjRef pointer)
        {
            if (pointer == null)
            {
                return null;
            }
            return this.Env.GetIntArray(pointer);
        }

        /// <summary>
        /// Calls a constructor, public or not, that takes the reference as its only argument;
        /// Activator throws MissingMethodException when T has no such constructor.
        /// </summary>
        internal static T CreateJavaObjectInstance<T>(JNIObjRef javaObject)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (T)Activator.CreateInstance(typeof(T),
            flags, null, new object[] { javaObject }, null);
        }

        /// <summary>
        /// Same as the generic form for a type known only at run time. The result must derive from
        /// java.lang.Object, or the cast throws.
        /// </summary>
        internal static java.lang.Object CreateJavaObjectInstance(Type type, JNIObjRef javaObject)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return (java.lang.Object)Activator.CreateInstance(type,
            flags, null, new object[] { javaObject }, null);
        }

        /// <summary>
        /// Wraps a reference returned as a Java interface in the proxy class whose
        /// CustomJniImplementation attribute names that interface (JniList for java.util.List ...),
        /// closed over the interface's type arguments. Without one, the proxy of the object's class
        /// is used.
        /// </summary>
        internal static object CreateInterfaceInstance(Type interfaceType, JNIObjRef javaObject, JNIEnv env)
        {
            // A .NET interface java.util.List`1 gives java/util/List through GetJavaClassName, and
            // then java.util.List, which is the form the attribute is compared with.
            string interfaceName = GetJavaClassName(interfaceType).Replace('/', '.');
            List<string> wrapperAssemblyNames = JavaNativeInterfaceFactory.GetJavaNativeInterface().WrapperAssemblyNames;
            // Only loaded assemblies whose simple names are in the wrapper list of the shared JNI
            // instance are searched, in load order, and the first fitting type wins.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => wrapperAssemblyNames.Contains(a.GetName().Name)))
            {
                foreach (Type type in assembly.GetTypes())
                {
                    var attribute = (EvtaRix.NET.Base.JNI.CustomJniImplementationAttribute)Attribute.GetCustomAttribute(type, typeof(EvtaRix.NET.Base.JNI.CustomJniImplementationAttribute), false);
                    if (attribute == null || attribute.InterfaceName != interfaceName)
                    {
                        continue;
                    }
                    Type implementation = type;
                    // An open generic proxy is closed with the interface's own type arguments. For
                    // a non-generic interface, every type parameter of the proxy becomes
                    // java.lang.Object.
                    if (type.IsGenericTypeDefinition)
                    {
                        Type[] arguments = interfaceType.IsGenericType ? interfaceType.GetGenericArguments()
                            : Enumerable.Repeat(typeof(java.lang.Object), type.GetGenericArguments().Length).ToArray();
                        implementation = type.MakeGenericType(arguments);
                    }
                    // A proxy that does not implement the requested interface once closed is
                    // skipped, and the search continues.
                    if (interfaceType.IsAssignableFrom(implementation))
                    {
                        return CreateJavaObjectInstance(implementation, javaObject);
                    }
                }
            }
            // Fallback: the wrapper for the object's own Java class, which must implement the
            // interface or the cast error below is thrown.
            java.lang.Object wrapper = CreateTypedWrapperInstance(javaObject, env);
            if (!interfaceType.IsInstanceOfType(wrapper))
            {
                throw new InvalidCastException($"No proxy implements {interfaceName}.");
            }
            return wrapper;
        }

        /// <summary>
        /// Full display name of the first loaded assembly with this simple name, or null when none
        /// is loaded.
        /// </summary>
        public static string getStrongName(string assemblyName)
        {
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(ass => ass.GetName().Name == assemblyName)?.FullName;
        }

        /// <summary>
        /// Looks for a .NET wrapper whose full name equals the Java canonical name. The wrapper
        /// assemblies are tried in a fixed order: EvtaRix.JNI, then EvtaRix.Com.JNI, then
        /// Java.JNI. If none matches, the reference falls back to a plain java.lang.Object.
        /// </summary>
        public static java.lang.Object CreateTypedWrapperInstance(JNIObjRef javaObject, JNIEnv env)
        {
            // The object's Java class gives the canonical name, e.g. java.util.ArrayList, which is
            // used unchanged as the .NET full type name.
            string className = new java.lang.Class(JNIObjRef.fromClassObj(env.GetObjectClass(javaObject))).getCanonicalName();

            // Type.GetType returns null when the type is not found in that assembly, and the
            // lookup then moves on to the next one.
            Type type = Type.GetType($"{className}, {getStrongName("EvtaRix.JNI")}");
            if (type != null)
            {
                env.Logger?.Debug($"CreateTypedWrapperInstance: {className}, {type.AssemblyQualifiedName}");
                return CreateJavaObjectInstance(type, javaObject);
            }
            else
            {
                env.Logger?.Debug($"CreateTypedWrapperInstance: {className}, EvtaRix.JNI failed");
            }

            type = Type.GetType($"{className}, {getStrongName("EvtaRix.Com.JNI")}");
            if (type != null)
            {
                env.Logger?.Debug($"CreateTypedWrapperInstance: {className}, {type.AssemblyQualifiedName}");
                return CreateJavaObjectInstance(type, javaObject);
            } 
            else
            {
                env.Logger?.Debug($"CreateTypedWrapperInstance: {className}, EvtaRix.Com.JNI failed");
            }

            type = Type.GetType($"{className}, {getStrongName("Java.JNI")}");
            if (type != null)
            {
                env.Logger?.Debug($"CreateTypedWrapperInstance: {className}, {type.AssemblyQualifiedName}");
                return CreateJavaObjectInstance(type, javaObject);
            }
            else
            {
                env.Logger?.Debug($"CreateTypedWrapperInstance: {className}, Java.JNI failed");
            }

            // Plain wrapper: the reference is kept, but no typed members are available.
            return new java.lang.Object(javaObject);
        }

        /// <summary>
        /// Turns a .NET type into a JNI class name. A generic type loses its arity suffix, so
        /// java.util.HashMap`2 gives java/util/HashMap. A nested type is built from its declaring
        /// type, a $ and its own Name, so Outer+Inner in namespace a.b gives a/b/Outer$Inner. Any
        /// other type has every dot replaced by a slash.
        /// </summary>
        public static string GetJavaClassName(Type dotnetType)
        {
            string name = dotnetType.FullName;
            if (dotnetType.IsGenericType)
            {
                Type genericType = dotnetType.GetGenericTypeDefinition();
                name = genericType.FullName.Remove(genericType.FullName.IndexOf('`'));
            }

            if (dotnetType.IsNested)
            {
                String declaringClassName = GetJavaClassName(dotnetType.DeclaringType);
                return string.Format("{0}${1}", declaringClassName, dotnetType.Name);
            }
            else
            {
                return name.Replace(".", "/");
            }
        }

        /// <summary>
        /// Uses the canonical name of the object's Java runtime class, not its .NET type; null
        /// throws ArgumentNullException.
        /// </summary>
        public static string GetJavaClassNameForInstance(java.lang.Object javaObject)
        {
            if (javaObject == null)
            {
                throw new ArgumentNullException("javaObject");
            }
            return javaObject.getClass().getCanonicalName().Replace('.', '/');
        }

        /// <summary>
        /// Builds a JNI method descriptor from a .NET method: int add(string s, long[] a) gives
        /// (Ljava/lang/String;[J)I, and a constructor taking an int gives (I)V. Names starting with
        /// get_ skip the parameter list and yield only the return type, which is the field
        /// descriptor that GetStaticField needs.
        /// </summary>
        public static string GetSignature(MethodBase methodBase, params object[] param)
        {
            // Java erases type parameters, so the signature is taken from the open generic
            // definition: the E of JniList<Molecule>.get is java/lang/Object.
            if (methodBase.DeclaringType != null && methodBase.DeclaringType.IsGenericType)
            {
                methodBase = methodBase.Module.ResolveMethod(methodBase.MetadataToken);
            }
            StringBuilder sb = new StringBuilder();
            if (!methodBase.Name.StartsWith("get_"))
            {
                ParameterInfo[] infos = methodBase.GetParameters();
                sb.Append("(");
                for (int h = 0; h < infos.Length; h++)
                {
                    ParameterInfo paramInfo = infos[h];
                    if (paramInfo.ParameterType.IsGenericParameter)
                    {
                        sb.Append("Ljava/lang/Object;");
                    }
                    else if (paramInfo.ParameterType.IsArray && paramInfo.ParameterType.GetElementType().IsGenericParameter)
                    {
                        sb.Append("[Ljava/lang/Object;");
                    }
                    else
                    {
                        sb.Append(GetTypeSignature(paramInfo.ParameterType));
                    }
                }
                sb.Append(")");
            }
            // A MethodInfo appends its return type, with void giving V, and a ConstructorInfo
            // appends V.
            if (methodBase is MethodInfo)
            {
                MethodInfo method = methodBase as MethodInfo;
                if (method.ReturnType.IsGenericParameter)
                {
                    sb.Append("Ljava/lang/Object;");
                }
                else
                {
                    sb.Append(GetTypeSignature(method.ReturnType));
                }
            }
            if (methodBase is ConstructorInfo)
            {
                sb.Append("V");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Maps .NET types to JNI type descriptors. Order matters: string and object are checked
        /// before arrays and the class fallback, so string[] gives [Ljava/lang/String;. .NET byte
        /// maps to B, Java's signed byte. Types not listed, such as uint, fall through to L plus
        /// their .NET full name, e.g. LSystem/UInt32;.
        /// </summary>
        public static string GetTypeSignature(Type parameterType)
        {
            if (parameterType.Equals(typeof(bool)))
            {
                return "Z";
            }
            else if (parameterType.Equals(typeof(byte)))
            {
                return "B";
            }
            else if (parameterType.Equals(typeof(char)))
            {
                return "C";
            }
            else if (parameterType.Equals(typeof(short)))
            {
                return "S";
            }
            else if (parameterType.Equals(typeof(float)))
            {
                return "F";
            }
            else if (parameterType.Equals(typeof(double)))
            {
                return "D";
            }
            else if (parameterType.Equals(typeof(int)))
            {
                return "I";
            }
            else if (parameterType.Equals(typeof(long)))
            {
                return "J";
            }
            else if (parameterType.Equals(typeof(void)))
            {
                return "V";
            }
            else if (parameterType.Equals(typeof(string)))
            {
                return "Ljava/lang/String;";
            }
            else if (parameterType.Equals(typeof(object)))
            {
                return "Ljava/lang/Object;";
            }
            else if (parameterType.IsArray)
            {
                return String.Format("[{0}", GetTypeSignature(parameterType.GetElementType()));
            }
            else
            {
                return String.Format("L{0};", GetJavaClassName(parameterType));
            }
        }

        /// <summary>
        /// Unlike the Type form, this maps no primitives, arrays or generics: the full name gets
        /// slashes and is wrapped in L and ;, so System.String gives LSystem/String;.
        /// </summary>
        public static string GetTypeSignature<T>()
        {
            Type type = typeof(T);
            return string.Format("L{0};", type.FullName.Replace(".", "/"));
        }

        #endregion core functions

        #region helper methods

        /// <summary>
        /// Codes 0 and -1 to -6 are the JNI standard return codes, and 1 and 2 are its array
        /// release modes. Any code not listed reads as Unknown error.
        /// </summary>
        public static string GetJNIErrorMessage(Int32 jniReturnValue)
        {
            switch (jniReturnValue)
            {
                // core (synced across all the language interfaces) - negative
                case 0:
                    return "OK";
                case -1:
                    return "Unknown error";
                case -2:
                    return "Thread detached from the VM";
                case -3:
                    return "JNI version error";
                case -4:
                    return "Not enough memory";
                case -5:
                    return "VM already created";
                case -6:
                    return "Invalid arguments";
                // Evtarix - positive (>=100)
                case 101:
                    return "Local error - the DLL can not be found";
                // JNI types
                case 1:
                    return "JNI commit";
                case 2:
                    return "JNI abort";
                default:
                    return "Unknown error";
            }
        }

        /// <summary>
        /// Joins the major and minor numbers reported by the calling thread's env with a dot, so 1
        /// and 8 give 1.8.
        /// </summary>
        public string JavaVersion
        {
            get
            {
                Int32 majorVersion = this.Env.GetMajorVersion();
                Int32 minorVersion = this.Env.GetMinorVersion();
                return majorVersion.ToString() + "." + minorVersion.ToString();
            }
        }

        /// <summary>
        /// Builds the options as key and value pairs that LoadVM joins: -D keys become key=value,
        /// and -X and -- keys are followed directly by their value. Each key is added once, because
        /// Dictionary.Add throws on a repeated key.
        /// </summary>
        internal ICollection<KeyValuePair<string, string>> GetJVMOptions()
        {
            Dictionary<string, string> vmOptionsDictionary = new Dictionary<string, string>();

            string classPath;
            try
            {
                // If building the class path throws, for example because the lib folder does not
                // exist, the default lib folder under the install root is used without checking it
                // for jars.
                classPath = this.BuildClassPath();
            }
            catch
            {
                classPath = Path.Combine(PRG_FILES_EVTARIX_FOLDER, @"lib");
            }
            vmOptionsDictionary.Add("-Djava.class.path", classPath);

            if (JavaVM.IsWindows)
            {
                // On Windows java.library.path is set to a fixed system folder; on other platforms
                // the VM's own default applies.
                string libraryPath = @"C:\Windows\SysWOW64\";
                vmOptionsDictionary.Add("-Djava.library.path", libraryPath);
            }

            //
            // Java Native Access-specific properties
            //
            var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The folder is created when missing. An exception from creating it is not caught
            // here, so it fails LoadVM before the VM library is loaded.
            var tempDirectory = Path.Combine(appData, "EvtaRix", "Evtarix .NET", "Temp");
            if (!Directory.Exists(tempDirectory))
            {
                if (!Directory.CreateDirectory(tempDirectory).Exists)
                {
                    this.Logger?.Debug($"Not possible to create the JNA temp directory: {tempDirectory}.");
                }
            }
            vmOptionsDictionary.Add("-Djna.tmpdir", tempDirectory);

            //
            // minimum heap size
            //
            try
            {
                // GetJvmXms catches its own errors and returns a default. The catch here covers
                // anything left and uses the same 512 default.
                vmOptionsDictionary.Add("-Xms", this.GetJvmXms());
            }
            catch
            {
                vmOptionsDictionary.Add("-Xms", DEFAULT_XMS.ToString());
            }

            //
            // maximum heap size
            //
            try
            {
                vmOptionsDictionary.Add("-Xmx", this.GetJvmXmx());
            }
            catch
            {
                vmOptionsDictionary.Add("-Xmx", DEFAULT_XMX.ToString());
            }

            //
            // trust store type
            //
            string trustStoreType = this.GetJvmTrustStoreType();
            // Added only when the setting maps to a store type; see GetJvmTrustStoreType.
            if (!string.IsNullOrEmpty(trustStoreType))
            {
                vmOptionsDictionary.Add("-Djavax.net.ssl.trustStoreType", trustStoreType);
            }

            // Empty values make these keys pass to the VM exactly as written.
            vmOptionsDictionary.Add("--add-opens=java.desktop/java.awt=ALL-UNNAMED", "");
            if (JavaVM.IsWindows)
            {
                vmOptionsDictionary.Add("--add-opens=java.desktop/sun.awt.windows=ALL-UNNAMED", "");
            }
            vmOptionsDictionary.Add("-Dfile.encoding", "UTF-8");
            vmOptionsDictionary.Add("-Djava.awt.headless=false", "");

            return vmOptionsDictionary;
        }

        private string BuildClassPath()
        {
            string libPath = this.GetLibPath();
            StringBuilder classpath = new StringBuilder();
            // Every jar under the lib folder, including subfolders, is joined with the platform's
            // class path separator. An empty folder yields an empty class path, which is
            // only logged.
            string[] jarFileNames = Directory.GetFiles(libPath, "*.jar", SearchOption.AllDirectories);
            if (jarFileNames == null || jarFileNames.Length == 0)
            {
                this.Logger.Error($"There are no jar files in the folder: {libPath}.");
            }
            foreach (var jarFile in jarFileNames)
            {
                classpath.Append(jarFile);
                classpath.Append(Path.PathSeparator);
            }
            // TrimEnd drops the separator after the last jar, so a.jar;b.jar; becomes a.jar;b.jar
            // on Windows, where the separator is a semicolon.
            return classpath.ToString().TrimEnd(Path.PathSeparator);
        }

        /// <summary>
        /// Reads a version from the manifest of the first jar matching libFileName, searching the
        /// lib folder's top level only. It returns null when no such jar exists, the version as
        /// System.Version prints it when one parses, and an empty string when none parses or
        /// reading fails.
        /// </summary>
        public string GetLibVersion()
        {
            string libPath = this.GetLibPath();
            string libFileName = @"*marvin-gui*.jar";
            string jarFilePath = string.Empty;
            string targetFileName = "MANIFEST.MF";
            string version = string.Empty;
            try
            {
                string[] marvinGuiJarFilePaths = Directory.GetFiles(libPath, libFileName);

                if (marvinGuiJarFilePaths != null && marvinGuiJarFilePaths.Length > 0)
                {
                    jarFilePath = marvinGuiJarFilePaths[0];
                }

                // With no match, jarFilePath stays empty, File.Exists returns false and null is
                // returned.
                if (!File.Exists(jarFilePath))
                {
                    this.Logger?.Debug($"The {libFileName} not found: {jarFilePath}. Please check you lib folder.");
                    return null;
                }

                using (FileStream zipToOpen = new FileStream(jarFilePath, FileMode.Open, FileAccess.Read))
                {
                    using (var zipPackage = new ZipArchive(zipToOpen, ZipArchiveMode.Read))
                    {
                        // The first entry named MANIFEST.MF in any folder of the archive is used,
                        // and the name match is case-sensitive.
                        var manifestFileEntry = zipPackage.Entries.Where(x => x.Name.Equals(targetFileName, StringComparison.InvariantCulture)).FirstOrDefault();
                        if (manifestFileEntry != null)
                        {
                            System.IO.StreamReader reader = new System.IO.StreamReader(manifestFileEntry.Open(), Encoding.UTF8);
                            String contentOfManifestFile = reader.ReadToEnd();

                            StringReader strReader = new StringReader(contentOfManifestFile);
                            for (string line = strReader.ReadLine(); line != null; line = strReader.ReadLine())
                            {
                                // An Implementation-Version line returns at once if it parses, so
                                // 22.6.0-3 becomes 22.6.0.3. One that does not parse, such as
                                // 1.0-SNAPSHOT becoming 1.0.SNAPSHOT, is skipped, but its text
                                // stays in version. Specification-Version lines only set version,
                                // the last one winning, for use after the loop.
                                if (line.ToLower().Contains("implementation-version"))
                                {
                                    try
                                    {
                                        version = GetJavaVersionFromManifestLine(line);
                                        return new System.Version(version).ToString();
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                }
                                else if (line.ToLower().Contains("specification-version"))
                                {
                                    try
                                    {
                                        version = GetJavaVersionFromManifestLine(line);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }

                // A kept version that does not parse throws here and ends in the catch below,
                // giving an empty result.
                if (!string.IsNullOrEmpty(version))
                {
                    return new System.Version(version).ToString();
                }

            }
            catch (Exception ex)
            {
                this.Logger?.Debug($"Cannot read {libFileName} file. Message: {ex.Message}.");
            }

            return string.Empty;
        }

        /// <summary>
        /// Takes the text after the first colon, trimmed, and turns dashes into dots, so
        /// Implementation-Version: 22.6.0-3 gives 22.6.0.3. A line without a colon gives the whole
        /// line, since IndexOf returns -1.
        /// </summary>
        private string GetJavaVersionFromManifestLine(string line)
        {
            if (string.IsNullOrEmpty(line))
            {
                return string.Empty;
            }
            try
            {
                string valueString = line.Substring(line.IndexOf(':') + 1).Trim();
                valueString = valueString.Replace("-", ".");
                return valueString;
            }
            catch
            {
                // parsing error
                return string.Empty;
            }
        }

        public string GetLibStringVersion()
        {
            string libVersionFull = this.GetLibVersion();
            if (string.IsNullOrEmpty(libVersionFull))
            {
                this.Logger?.Debug($"No lib version info.");
                return string.Empty;
            }

            System.Version libVersion = null;
            try
            {
                libVersion = new System.Version(libVersionFull);
            }
            catch (Exception ex)
            {
                this.Logger?.Debug($"Invalid lib version number: {libVersionFull}. Message: {ex.Message}.");
                return string.Empty;
            }

            if (libVersion.Major == 21 && libVersion.Minor == 15)
            {
                return $"Iodine.{libVersion.Build}";
            }

            if (libVersion.Major == 22 && libVersion.Minor == 6)
            {
                return $"Krypton.{libVersion.Build}";
            }

            if (libVersion.Major == 22 && libVersion.Minor == 17)
            {
                return $"Lithium.{libVersion.Build}";
            }

            if (libVersion.Major == 23 && libVersion.Minor == 6)
            {
                return $"Mercury.{libVersion.Build}";
            }

            if (libVersion.Major == 23 && libVersion.Minor == 15)
            {
                return $"Neon.{libVersion.Build}";
            }
            if (libVersion.Major == 24 && libVersion.Minor == 2)
            {
                return $"Osmium.{libVersion.Build}";
            }

            return libVersion.ToString();
        }

        /// <summary>
        /// Resolves the lib folder once and caches it, so later calls return the cached path
        /// without checking it again.
        /// </summary>
        internal string GetLibPath()
        {
            if (!string.IsNullOrEmpty(this._libPath))
            {
                return this._libPath;
            }
            try
            {
                // GetEnvironmentPath returns a path whether or not it exists; this catch only
                // covers exceptions, such as an invalid configured path.
                this._libPath = this.GetEnvironmentPath("LibPath", "lib");
            }
            catch
            {
                this._libPath = Path.Combine(PRG_FILES_EVTARIX_FOLDER, @"lib");
            }

            return this._libPath;
        }

        internal string GetJREPath()
        {
            if (!string.IsNullOrEmpty(this._jrePath))
            {
                return this._jrePath;
            }
            try
            {
                // Same resolution as GetLibPath, using the JREPath key and the jre folder.
                this._jrePath = this.GetEnvironmentPath("JREPath", "jre");
            }
            catch
            {
                this._jrePath = Path.Combine(PRG_FILES_EVTARIX_FOLDER, @"jre");
            }

            return this._jrePath;
        }

        /// <summary>
        /// On Windows, picks jvm.dll by process bitness, not OS bitness: x64\bin\server for 64-bit
        /// processes and x86\bin\client for 32-bit ones; elsewhere lib/server/libjvm.so. If that
        /// file is absent, the JRE folder is searched.
        /// </summary>
        internal string GetJVMPath()
        {
            string jvmFullPath = string.Empty;
            try
            {
                string jreFolder = this.GetJREPath();

                bool is64BitProcess = Environment.Is64BitProcess;
                string jvmFileName = JavaVM.IsWindows ? "jvm.dll" : "libjvm.so";
                // Outside Windows only lib/server/libjvm.so is expected at first, and process
                // bitness plays no part in that path.
                if (!JavaVM.IsWindows)
                {
                    jvmFullPath = Path.Combine(jreFolder, "lib", "server", jvmFileName);
                }
                else if (is64BitProcess)
                {
                    jvmFullPath = Path.Combine(jreFolder, @"x64\bin\server\jvm.dll");
                }
                else
                {
                    jvmFullPath = Path.Combine(jreFolder, @"x86\bin\client\jvm.dll");
                }

                if (File.Exists(jvmFullPath))
                {
                    this.Logger.Debug($"The JVM path is: {jvmFullPath}.");
                    return jvmFullPath;
                }

                // Expected location not found
                // Looking for the jvm.dll 
                string[] jvmFiles = Directory.GetFiles(jreFolder, jvmFileName, SearchOption.AllDirectories);
                // Directory.GetFiles throws if the JRE folder is missing; that lands in the catch
                // below and gives an empty path.
                if (jvmFiles == null || jvmFiles.Length == 0)
                {
                    this.Logger.Debug($"There is no jvm.dll here: {jreFolder}.");
                    return string.Empty;
                }
                else if (jvmFiles.Length == 1)
                {
                    jvmFullPath = jvmFiles[0];
                    this.Logger.Debug($"The JVM path is: {jvmFullPath}.");
                    return jvmFullPath;
                }

                // More than one jvm.dll has been found
                this.Logger.Debug("More than one jvm.dll has been found:");
                // There is no break, so the last file matching the process bitness wins, and if
                // none matches the first file found is used. The checks are plain substring tests
                // on the whole path: for a 64-bit process, x64\bin\server\jvm.dll matches on 64.
                foreach (var jvmFile in jvmFiles)
                {
                    this.Logger.Debug(jvmFile);

                    if (is64BitProcess)
                    {
                        if (jvmFile.Contains("64") || jvmFile.Contains("server"))
                        {
                            jvmFullPath = jvmFile;
                        }
                    }
                    else // 32-bit process
                    {
                        if (jvmFile.Contains("32") || jvmFile.Contains("86") || jvmFile.Contains("client"))
                        {
                            jvmFullPath = jvmFile;
                        }
                    }
                }

                if (string.IsNullOrEmpty(jvmFullPath))
                {
                    jvmFullPath = jvmFiles[0];
                }
                this.Logger.Debug($"The JVM path is: {jvmFullPath}.");
                return jvmFullPath;
            }
            catch (Exception ex)
            {
                this.Logger.Error($"Cannot get the JVM path. {ex.Message}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Resolves a folder in steps. First it tries the configured value for configKey, made
        /// absolute against the working directory and used only if it exists. Next it tries
        /// ..\subfolderName, then ..\..\subfolderName, from the working directory, and last the
        /// install root. With working directory &lt;root&gt;\app\bin and lib, that means
        /// &lt;root&gt;\app\lib, then &lt;root&gt;\lib. The last fallback is returned even when it
        /// is missing, with an error logged.
        /// </summary>
        internal string GetEnvironmentPath(string configKey, string subfolderName)
        {
            // Trying to get the EvtaRix folders from config
            string pathFromConfig = string.Empty;
            string absolutePath = string.Empty;
            if (this.GetValueFromConfigFile(configKey, out pathFromConfig) && !string.IsNullOrEmpty(pathFromConfig))
            {
                absolutePath = Path.GetFullPath(pathFromConfig);
                if (Directory.Exists(absolutePath))
                {
                    this.Logger?.Debug($"'{configKey}' is defined in the app.config file: {absolutePath}.");
                    return absolutePath;
                }
            }

            // Trying to the folders from constants
            this.Logger?.Debug($"The app.config file does not contain any valid path for '{configKey}'.");

            pathFromConfig = string.Empty;
            absolutePath = string.Empty;
            bool exists = false;

            pathFromConfig = Path.Combine("..", subfolderName);

            exists = this.CheckDirectory(pathFromConfig, out absolutePath);
            if (!exists)
            {
                pathFromConfig = Path.Combine("..", "..", subfolderName);
                exists = this.CheckDirectory(pathFromConfig, out absolutePath);
            }


            if (exists)
            {
                this.Logger?.Debug($"{configKey}: {absolutePath}.");
            }
            else
            {
                this.Logger?.Debug($"{configKey} does not exist: {absolutePath}.");
                absolutePath = Path.Combine(PRG_FILES_EVTARIX_FOLDER, subfolderName);
                this.Logger?.Debug($"The default location is used: {absolutePath}.");
            }

            if (!Directory.Exists(absolutePath))
            {
                this.Logger?.Error($"Invalid path: {absolutePath}. There is no existing location of the key '{configKey}'.");
            }
            return absolutePath;
        }

        /// <summary>
        /// absolutePath starts as the input so the caller can log it even when GetFullPath throws;
        /// any exception counts as the folder not existing.
        /// </summary>
        private bool CheckDirectory(string path, out string absolutePath)
        {
            absolutePath = path;
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            try
            {
                absolutePath = Path.GetFullPath(path);
                return Directory.Exists(absolutePath);
            }
            catch
            {
                return false;
            }

        }

        internal string GetJvmXms()
        {
            return this.GetJvmMemory("Xms", DEFAULT_XMS);
        }

        internal string GetJvmXmx()
        {
            return this.GetJvmMemory("Xmx", DEFAULT_XMX);
        }
        /// <summary>
        /// E.g. Xmx: 1024m 1024M  2g 2G
        /// </summary>
        private string GetJvmMemory(string memoryName, int defaultValue)
        {
            // Returns a size string for -X plus memoryName. An unreadable, missing or empty
            // setting gives the default with m, a valid setting gives the value from
            // GetMemoryAllocation, and an invalid one gives the default with an error logged. For
            // Xmx, 2G returns 2G and abc returns 1024m.
            try
            {
                string configuredValue = null;
                bool isConfigurationDefintionExists = this.GetValueFromConfigFile(memoryName, out configuredValue);
                if (!isConfigurationDefintionExists)
                {
                    return $"{defaultValue}m";
                }

                if (string.IsNullOrEmpty(configuredValue))
                {
                    return $"{defaultValue}m";
                }

                string memoryAllocation = string.Empty;
                if (!this.GetMemoryAllocation(configuredValue, out memoryAllocation))
                {
                    memoryAllocation = $"{defaultValue}m";
                    this.Logger?.Error($"The value {configuredValue} is not correct for the parameter {memoryName}. The default value ({memoryAllocation}) is used.");
                    return memoryAllocation;
                }

                return memoryAllocation;
            }
            catch
            {
                // defaultAllocation exists only for the log; the returned value has no name
                // prefix.
                string defaultAllocation = $"{memoryName}={defaultValue}m";
                this.Logger?.Error($"An error occurred during the config reading for the JVM memory allocation. The default value is used: ");
                this.Logger?.Error(defaultAllocation);
                return $"{defaultValue}m";
            }
        }

        /// <summary>
        /// Accepts a positive whole number, optionally followed by k, m or g in either case. The
        /// number is what remains after trailing unit letters are trimmed, and m is appended when
        /// there is no unit. So 512 gives 512m and 512k stays 512k; 0m and -5 fail the sign check,
        /// and 1.5g fails to parse.
        /// </summary>
        private bool GetMemoryAllocation(string value, out string memoryAllocation)
        {
            memoryAllocation = string.Empty;
            char[] allowedEndChars = new char[] { 'G', 'g', 'M', 'm', 'K', 'k' };
            try
            {
                // Defined in the app.config per MB (no suffix)
                // e.g. 512
                // 1024
                // 512k, 1024K
                // 1g, 1G
                // 1024M 1000m
                if (string.IsNullOrEmpty(value))
                {
                    return false;
                }
                value = value.Trim(' ');

                string numericPart = value.TrimEnd(allowedEndChars);
                if (string.IsNullOrEmpty(numericPart))
                {
                    return false;
                }
                int numPart = -1;
                if (!int.TryParse(numericPart, out numPart))
                {
                    return false;
                }
                if (numPart <= 0)
                {
                    return false;
                }

                // The unit is what remains after the number is removed, so 1024M leaves M; only
                // its first character is checked against the allowed letters.
                string unitStr = value.Replace(numericPart, string.Empty).Trim(' ');
                if (string.IsNullOrEmpty(unitStr))
                {
                    //default value
                    memoryAllocation = $"{numericPart}m";
                    return true;
                }
                else
                {
                    foreach (var item in allowedEndChars)
                    {
                        if (item == unitStr[0])
                        {
                            memoryAllocation = $"{numericPart}{unitStr}";
                            return true;
                        }
                    }
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only ROOT in any letter case, on Windows, is accepted, and it maps to the WINDOWS-ROOT
        /// store type. An empty setting gives an empty result without a message. Any other value,
        /// including ROOT on another platform, is logged as unsupported and also gives empty.
        /// </summary>
        private string GetJvmTrustStoreType()
        {
            string trustStoreKey = "TrustStore";
            try
            {
                string trustStoreStringValue;
                // The bool result is not needed here, because on failure the value stays empty.
                this.GetValueFromConfigFile(trustStoreKey, out trustStoreStringValue);
                if (string.IsNullOrEmpty(trustStoreStringValue))
                {
                    return string.Empty;
                }

                if (trustStoreStringValue.Equals("ROOT", StringComparison.InvariantCultureIgnoreCase) && JavaVM.IsWindows)
                {
                    return "WINDOWS-ROOT";
                }

                this.Logger?.Error($"Unsupported trust store type ({trustStoreStringValue}) in the app.config file ({this._configFilePath}) for the key: {trustStoreKey}.");
                return string.Empty;
            }
            catch
            {
                this.Logger?.Error($"Trust store type cannot be read in the app.config file ({this._configFilePath}) for the key: {trustStoreKey}.");
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns true whenever the settings section can be read, even if the key is absent, in
        /// which case value is empty. It returns false only on an exception, such as a null section
        /// after a failed load, so callers must check the value as well as the result.
        /// </summary>
        private bool GetValueFromConfigFile(string key, out string value)
        {
            value = string.Empty;
            try
            {
                var configElement = this.ApplicationSettingsSection.Settings[key];
                if (configElement != null)
                {
                    value = configElement.Value;
                }

                if (string.IsNullOrEmpty(value))
                {
                    this.Logger?.Debug($"No defined value for the key '{key}' in the app.config file: {this._configFilePath}.");
                }
                else
                {
                    this.Logger?.Debug($"The value is '{value}' for the key '{key}' in the app.config file: {this._configFilePath}.");
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Logger?.Error($"Cannot read the app.config file ({this._configFilePath}) for the key: {key}. {ex.Message}", ex);
                return false;
            }
        }

        private AppSettingsSection ApplicationSettingsSection
        {
            get
            {
                // A null result is not kept, so the next access calls GetAppSettingsSection again
                // and repeats the search.
                if (this._appSettingsSection == null)
                {
                    this._appSettingsSection = this.GetAppSettingsSection();
                }
                return this._appSettingsSection;
            }
        }

        private AppSettingsSection GetAppSettingsSection()
        {
            string configPath = string.Empty;
            try
            {
                // 1. Registry
                // 2. Environment variable
                // 3. AppData folder - e.g.: 
                //      '%AppData%\EvtaRix\Evtarix .NET'
                // 4. Program Files folder - e.g: 
                //      'C:\Program Files (x86)\EvtaRix\EvtaRix.NET 1.0.0.1076'
                // 5. Binary folder

                if (this.GetAppConfigFilePath(out configPath))
                {
                    this._configFilePath = configPath;
                    // A found file is opened as a mapped exe configuration, so any file path
                    // works, not just one next to an executable.
                    var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = configPath };
                    var configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                    var section = (AppSettingsSection)configuration.GetSection("appSettings");
                    return section;
                }
                else
                {
                    // Without a found file, the standard configuration for Java.JNI.dll in
                    // ApplicationPath is opened, which is the file beside it with .config
                    // appended.
                    var configuration = ConfigurationManager.OpenExeConfiguration(Path.Combine(this.ApplicationPath, "Java.JNI.dll"));
                    configPath = configuration.FilePath;
                    if (!string.IsNullOrEmpty(configPath))
                    {
                        this.Logger?.Debug("Path of the config file: " + configPath);
                    }
                    return configuration.AppSettings;
                }
            }
            catch (Exception ex)
            {
                // Any failure gives null, which GetValueFromConfigFile then turns into false for
                // every key.
                this.Logger?.Error($"Cannot get the application config section from the Java.JNI.dll.config file ({configPath}). {ex.Message}", ex);
                return null;
            }
        }

        /// <summary>
        /// Tries each source in turn and stops at the first file that exists; on true, configPath
        /// holds that file's path.
        /// </summary>
        private bool GetAppConfigFilePath(out string configPath)
        {
            configPath = string.Empty;

            // 1 Registry config file location
            if (JavaVM.IsWindows && this.GetAppConfigFilePathFromRegistry(out configPath))
            {
                return true;
            }

            // 2 Environment config file location
            if (this.GetAppConfigFilePathFromEnvironmentVariable(out configPath))
            {
                return true;
            }

            // 3 AppData config file location
            if (this.GetAppConfigFilePathFromAppDataFolder(out configPath))
            {
                return true;
            }

            // 4 Program Files config file location
            if (this.GetAppConfigFilePathFromProgramFilesFolder(out configPath))
            {
                return true;
            }

            // 5 Binary folder
            try
            {
                // The binary folder is tried twice: first ApplicationPath, then the folder of this
                // assembly's CodeBase, unescaped so characters encoded in the URI match the path
                // on disk.
                configPath = Path.Combine(this.ApplicationPath, CONFIG_FILE_NAME);
                if (File.Exists(configPath))
                {
                    this.Logger.Debug($"Full path of the Java.JNI.dll.config file: {configPath}");
                    return true;
                }

                UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
                string configFolder = Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
                configPath = Path.Combine(configFolder, CONFIG_FILE_NAME);
                if (File.Exists(configPath))
                {
                    this.Logger.Debug($"Full path of the Java.JNI.dll.config file: {configPath}");
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                this.Logger?.Error($"Cannot find the Java.JNI.dll.config file ({configPath}). {ex.Message}", ex);
                return false;
            }
        }

        private bool GetAppConfigFilePathFromEnvironmentVariable(out string configPath)
        {
            configPath = string.Empty;
            try
            {
                // Only the machine-level variable is read. Surrounding double quotes are removed
                // for the existence check and in the result.
                configPath = Environment.GetEnvironmentVariable(EVTARIX_JNI_APP_CONFIG_FILE_PATH, EnvironmentVariableTarget.Machine);
                //'"C:\Program Files (x86)\EvtaRix\EvtaRix.NET 1.0.0.1076\Java.JNI.dll.config"'
                if (!string.IsNullOrEmpty(configPath) && File.Exists(configPath.Trim('"')))
                {
                    configPath = configPath.Trim('"');
                    this.Logger.Debug($"The Java.JNI.dll.config file path is found in the environment variable {EVTARIX_JNI_APP_CONFIG_FILE_PATH}.");
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                this.Logger?.Error($"Cannot read the environment variable for the Java.JNI.dll.config file path: {EVTARIX_JNI_APP_CONFIG_FILE_PATH}. {ex.Message}", ex);
                configPath = null;
                return false;
            }
        }

        private bool GetAppConfigFilePathFromRegistry(out string configPath)
        {
            configPath = string.Empty;
            try
            {
                // Expected paths: "C:\Program Files (x86)\EvtaRix\EvtaRix.NET 1.0.0.1076\Java.JNI.dll.config"
                configPath = GetRegistryValue(Registry.CurrentUser, JNI_CONFIG_REGISTRY_KEY, JNI_CONFIG_REGISTRY_SUBKEY);
                if (!string.IsNullOrEmpty(configPath) && File.Exists(configPath.Trim('"')))
                {
                    configPath = configPath.Trim('"');
                    string path = $"{Registry.CurrentUser.ToString()}\\{JNI_CONFIG_REGISTRY_KEY}\\{JNI_CONFIG_REGISTRY_SUBKEY}";
                    this.Logger.Debug($"The Java.JNI.dll.config file path is found in the Registry variable {path}.");
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                this.Logger?.Error($"Cannot read the Registry value for the Java.JNI.dll.config file path: {EVTARIX_JNI_APP_CONFIG_FILE_PATH}. {ex.Message}", ex);
                configPath = null;
                return false;
            }
        }

        /// <summary>
        /// Returns the value as text, or null for a null root, empty names, a missing subkey or
        /// value, or any exception.
        /// </summary>
        private static string GetRegistryValue(RegistryKey registryKey, string location, string variable)
        {
            if (registryKey == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(location) || string.IsNullOrEmpty(variable))
            {
                return null;
            }

            try
            {
                var registryLocation = registryKey.OpenSubKey(location);
                if (registryLocation != null)
                {
                    var regValue = registryLocation.GetValue(variable);
                    if (regValue != null)
                    {
                        return regValue.ToString();
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks for one file in a fixed subfolder of the roaming application-data folder.
        /// configPath is reset to empty when the folder exists but the file does not.
        /// </summary>
        private bool GetAppConfigFilePathFromAppDataFolder(out string configPath)
        {
            configPath = string.Empty;
            try
            {
                string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EvtaRix\Evtarix .NET");
                if (Directory.Exists(appDataFolder))
                {
                    configPath = Path.Combine(appDataFolder, JavaNativeInterface.CONFIG_FILE_NAME);
                    if (File.Exists(configPath))
                    {
                        this.Logger.Debug($"The Java.JNI.dll.config file is found in the directory: {appDataFolder}.");
                        return true;
                    }
                    configPath = string.Empty;
                }
                return false;
            }
            catch (Exception ex)
            {
                this.Logger?.Error($"Cannot find the Java.JNI.dll.config file in the AppData\\Roaming folder: {ex.Message}.", ex);
                configPath = null;
                return false;
            }
        }

        private bool GetAppConfigFilePathFromProgramFilesFolder(out string configPath)
        {
            configPath = string.Empty;
            string searchedFullPath = string.Empty;
            try
            {
                System.Version jniVersion = this.GetJNIVersion();
                string prgFilesEvtaRixFolder = Path.Combine(PRG_FILES_EVTARIX_FOLDER, EVTARIX_NET_FOLDER);
                if (jniVersion.Major > 1)
                {
                    searchedFullPath = $"{prgFilesEvtaRixFolder} {jniVersion.ToString()}";
                    if (Directory.Exists(searchedFullPath))
                    {
                        configPath = Path.Combine(searchedFullPath, CONFIG_FILE_NAME);
                        if (File.Exists(configPath))
                        {
                            this.Logger.Debug($"The Java.JNI.dll.config file path is found in the directory: {searchedFullPath}.");
                            return true;
                        }
                        configPath = string.Empty;
                    }
                }

                string[] binFolders = Directory.GetDirectories(PRG_FILES_EVTARIX_FOLDER, $"{EVTARIX_NET_FOLDER}*");
                if (binFolders != null && binFolders.Length > 0)
                {
                    for (int i = 0; i < binFolders.Length; i++)
                    {
                        configPath = Path.Combine(binFolders[i], CONFIG_FILE_NAME);
                        if (File.Exists(configPath))
                        {
                            this.Logger.Debug($"The Java.JNI.dll.config file path is found in the directory: {binFolders[i]}.");
                            return true;
                        }
                        configPath = string.Empty;
                    }
                }
                return false;
            }
            catch
            {
                configPath = null;
                return false;
            }
        }

        private Version GetJNIVersion()
        {
            try
            {
                var jniVersion = AppDomain.CurrentDomain.GetAssemblies().SelectMany(asm => asm.GetModules())
                    .FirstOrDefault(module => module.Name == "Java.JNI.dll").Assembly.GetName().Version;
                this.Logger?.Debug($"The version of the Java.JNI.dll file: {jniVersion}.");
                return jniVersion;
            }
            catch (Exception ex)
            {
                this.Logger?.Error($"Couldn't get the proper Java.JNI.dll file version info. Exception: {ex.Message}.");
                return new System.Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Indicates whether the assembly was built with JIT tracking enabled.
        /// </summary>
        internal static bool IsAssemblyDebugBuild(Assembly assembly)
        {
            return assembly.GetCustomAttributes(false).OfType<DebuggableAttribute>().Any(da => da.IsJITTrackingEnabled);
        }

        /// <summary>
        /// Each call makes a new JniAsyncAdapter for this instance and hands it the action; a null
        /// action throws before any adapter is created.
        /// </summary>
        public void ExecuteAsAsync(Action action)
        {
            if (action is null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            var jniAsyncAdapter = new JniAsyncAdapter(this);
            jniAsyncAdapter.Execute(action);
        }

        /// <summary>
        /// Same as the Action form, returning the function's result through the adapter.
        /// </summary>
        public T ExecuteAsAsync<T>(Func<T> function)
        {
            if (function is null)
            {
                throw new ArgumentNullException(nameof(function));
            }
            var jniAsyncAdapter = new JniAsyncAdapter(this);
            return jniAsyncAdapter.Execute(function);
        }

        #endregion

        /// <summary>
        /// First calls Type.GetType with the name as given, which finds types in the calling
        /// assembly and the core library unless the name is assembly-qualified. It then tries each
        /// wrapper assembly name in list order, and the first hit wins. Returns null when nothing
        /// matches.
        /// </summary>
        public Type GetType(string canonicalName)
        {
            Type type = Type.GetType(canonicalName);
            if (type == null)
            {
                foreach (string assemblyName in this.WrapperAssemblyNames)
                {
                    type = Type.GetType(canonicalName + ", " + assemblyName);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            return type;
        }

        /// <summary>
        /// Ignores null, empty and duplicate names. New names go after the defaults, so GetType
        /// tries them last.
        /// </summary>
        public void AddWrapperAssemblyName(string assemblyName)
        {
            if (string.IsNullOrEmpty(assemblyName))
            {
                return;
            }
            if (!this.WrapperAssemblyNames.Contains(assemblyName))
            {
                this.WrapperAssemblyNames.Add(assemblyName);
            }
        }

        #region IEquatable implementation

        /// <summary>
        /// Indicates whether the current JavaNativeInterface is equal to another JavaNativeInterface.
        /// </summary>
        /// <param name="obj">A JavaNativeInterface to compare with this JavaNativeInterface.</param>
        public override bool Equals(object obj)
        {
            // The as cast gives null for other types, and the typed overload returns false for
            // null.
            return Equals(obj as JavaNativeInterface);
        }

        /// <summary>
        /// Indicates whether the current JavaNativeInterface is equal to another JavaNativeInterface.
        /// </summary>
        /// <param name="other">A JavaNativeInterface to compare with this JavaNativeInterface.</param>
        public virtual bool Equals(JavaNativeInterface other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Two distinct instances hold different Guids, so in practice only an instance equals
            // itself.
            return (other._guid == this._guid);
        }


        /// <summary>
        /// Returns the HashCode for this JavaNativeInterface.
        /// </summary>
        /// <returns>
        /// The HashCode for this JavaNativeInterface.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the same Guid that Equals compares, so equal instances give equal hashes.
            return this._guid.GetHashCode();
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
            // Dispose(bool) has an empty body, so neither Dispose nor the finalizer releases
            // anything here; a subclass can override it.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~JavaNativeInterface()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Protected implementation of Dispose pattern.
        /// </summary>
        /// <param name="disposing">
        /// <c>True</c> if called from Dispose()
        /// <c>False</c> if called from the Destructor
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion

        /// <summary>
        /// Lock for Env. Field initializers run before the constructor body wherever they appear in
        /// the class, so this object exists before LoadVM or Env is used.
        /// </summary>
        private readonly object _synch = new object();
    }

}
