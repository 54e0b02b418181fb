using EvtaRix.NET.Base.Logging;
using System;
using System.Runtime.InteropServices;

namespace java.JNI
{
    /// <summary>
    /// The JNI invocation interface: creates the JVM from the library that <see cref="Load"/> opened,
    /// and attaches threads to it.
    /// </summary>
    public unsafe class JavaVM
    {
        public const int JNI_OK = 0;
        public const int JNI_DETACHED_FROM_VM = -2;
        public const int JNI_ALREADY_CREATED = -5;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate int CreateJavaVMFn(out IntPtr jvm, out IntPtr env, JavaVMInitArgs* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate int GetCreatedJavaVMsFn(out IntPtr jvm, int bufLen, out int nVMs);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate int AttachFn(IntPtr jvm, out IntPtr env, IntPtr args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate int DetachFn(IntPtr jvm);

        private static CreateJavaVMFn _createJavaVM;
        private static GetCreatedJavaVMsFn _getCreatedJavaVMs;

        private readonly IntPtr _jvm;
        private readonly IFileLogger _logger;

        public JavaVM(IntPtr jvm, IFileLogger logger)
        {
            this._jvm = jvm;
            this._logger = logger;
        }

        public static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Opens the JVM library (jvm.dll on Windows, libjvm.so elsewhere) by its path and finds its
        /// entry points. Returns 101 when the library or its entry points cannot be found.
        /// </summary>
        public static int Load(string jvmPath)
        {
            IntPtr lib = IsWindows ? LoadLibrary(jvmPath) : dlopen(jvmPath, RTLD_NOW | RTLD_GLOBAL);
            if (lib == IntPtr.Zero)
            {
                return 101;
            }
            IntPtr create = Symbol(lib, "JNI_CreateJavaVM");
            IntPtr created = Symbol(lib, "JNI_GetCreatedJavaVMs");
            if (create == IntPtr.Zero || created == IntPtr.Zero)
            {
                return 101;
            }
            _createJavaVM = Marshal.GetDelegateForFunctionPointer<CreateJavaVMFn>(create);
            _getCreatedJavaVMs = Marshal.GetDelegateForFunctionPointer<GetCreatedJavaVMsFn>(created);
            return JNI_OK;
        }

        public static byte BooleanToByte(bool value)
        {
            return value ? JNIBooleanValue.JNI_TRUE : JNIBooleanValue.JNI_FALSE;
        }

        public static int JNI_CreateJavaVM(out IntPtr jvm, out IntPtr env, JavaVMInitArgs* args)
        {
            if (_createJavaVM == null)
            {
                throw new JNIException(JavaNativeInterface.GetJNIErrorMessage(101));
            }
            return _createJavaVM(out jvm, out env, args);
        }

        public static int JNI_GetCreatedJavaVMs(out IntPtr jvm, int bufLen, out int nVMs)
        {
            if (_getCreatedJavaVMs == null)
            {
                throw new JNIException(JavaNativeInterface.GetJNIErrorMessage(101));
            }
            return _getCreatedJavaVMs(out jvm, bufLen, out nVMs);
        }

        public int AttachCurrentThread(out JNIEnv env, int threadId)
        {
            int result = Function<AttachFn>(4)(this._jvm, out IntPtr envPtr, IntPtr.Zero);
            env = result == JNI_OK ? new JNIEnv(envPtr, threadId, this._logger) : null;
            this._logger?.Debug($"AttachCurrentThread: {result}. Thread ID: {threadId}.");
            return result;
        }

        public int DetachCurrentThread()
        {
            return Function<DetachFn>(5)(this._jvm);
        }

        /// <summary>
        /// Entry <paramref name="index"/> of the JNIInvokeInterface function table.
        /// </summary>
        private T Function<T>(int index) where T : Delegate
        {
            IntPtr* table = *(IntPtr**)this._jvm;
            return Marshal.GetDelegateForFunctionPointer<T>(table[index]);
        }

        private static IntPtr Symbol(IntPtr lib, string name)
        {
            return IsWindows ? GetProcAddress(lib, name) : dlsym(lib, name);
        }

        private const int RTLD_NOW = 2;
        private const int RTLD_GLOBAL = 0x100;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string path);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr lib, string name);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string path, int flags);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr lib, string name);
    }
}
