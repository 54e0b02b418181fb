using EvtaRix.NET.Base.Logging;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace java.JNI
{
    /// <summary>
    /// The JNI function table of one thread. Every reference it returns is global; a Java exception
    /// left pending by a call is cleared and thrown as its java.lang proxy (or the nearest proxied
    /// super class).
    /// </summary>
    public unsafe class JNIEnv
    {
        #region function table signatures
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr PtrFn(IntPtr env);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate void VoidFn(IntPtr env);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate byte BoolFn(IntPtr env);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate int IntFn(IntPtr env);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr NameFn(IntPtr env, string name);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr RefFn(IntPtr env, IntPtr obj);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate void RefVoidFn(IntPtr env, IntPtr obj);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate int RefIntFn(IntPtr env, IntPtr obj);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate byte RefRefBoolFn(IntPtr env, IntPtr a, IntPtr b);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr MemberIdFn(IntPtr env, IntPtr cls, string name, string sig);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr CallPtrFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate byte CallByteFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate ushort CallCharFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate short CallShortFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate int CallIntFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate long CallLongFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate float CallFloatFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate double CallDoubleFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate void CallVoidFn(IntPtr env, IntPtr obj, IntPtr id, JValue* args);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr FieldPtrFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate byte FieldByteFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate ushort FieldCharFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate short FieldShortFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate int FieldIntFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate long FieldLongFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate float FieldFloatFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate double FieldDoubleFn(IntPtr env, IntPtr obj, IntPtr id);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr NewStringFn(IntPtr env, char* chars, int len);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr NewArrayFn(IntPtr env, int len);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr NewObjectArrayFn(IntPtr env, int len, IntPtr cls, IntPtr init);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate IntPtr GetElementFn(IntPtr env, IntPtr array, int index);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate void SetElementFn(IntPtr env, IntPtr array, int index, IntPtr value);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)] private delegate void RegionFn(IntPtr env, IntPtr array, int start, int len, void* buffer);
        #endregion

        #region function table indexes (jni.h)
        private const int GetVersionIndex = 4, FindClassIndex = 6, GetSuperclassIndex = 10, IsAssignableFromIndex = 11;
        private const int ExceptionOccurredIndex = 15, ExceptionClearIndex = 17, NewGlobalRefIndex = 21, DeleteGlobalRefIndex = 22, DeleteLocalRefIndex = 23;
        private const int NewObjectAIndex = 30, GetObjectClassIndex = 31, GetMethodIDIndex = 33;
        // Call<Type>MethodA: Object, Boolean, Byte, Char, Short, Int, Long, Float, Double, Void, three entries apart.
        private const int CallObjectMethodAIndex = 36, CallStaticObjectMethodAIndex = 116;
        private const int GetFieldIDIndex = 94, GetObjectFieldIndex = 95, GetStaticMethodIDIndex = 113, GetStaticFieldIDIndex = 144, GetStaticObjectFieldIndex = 145;
        private const int NewStringIndex = 163, GetStringLengthIndex = 164, GetArrayLengthIndex = 171;
        private const int NewObjectArrayIndex = 172, GetObjectArrayElementIndex = 173, SetObjectArrayElementIndex = 174;
        // New<Type>Array, Get<Type>ArrayRegion, Set<Type>ArrayRegion: Boolean, Byte, Char, Short, Int, Long, Float, Double.
        private const int NewBooleanArrayIndex = 175, GetBooleanArrayRegionIndex = 199, SetBooleanArrayRegionIndex = 207;
        private const int GetStringRegionIndex = 220, ExceptionCheckIndex = 228, GetObjectRefTypeIndex = 232;
        private const int Boolean = 0, Byte = 1, Char = 2, Short = 3, Int = 4, Long = 5, Float = 6, Double = 7;
        #endregion

        private readonly IntPtr _env;
        private readonly Delegate[] _functions = new Delegate[234];

        public JNIEnv(IntPtr env, int threadId, IFileLogger logger)
        {
            this._env = env;
            this.ThreadId = threadId;
            this.Logger = logger;
        }

        public int ThreadId { get; }

        public IFileLogger Logger { get; }

        public static int GetThreadId()
        {
            return Environment.CurrentManagedThreadId;
        }

        private T Fn<T>(int index) where T : Delegate
        {
            if (this._functions[index] == null)
            {
                IntPtr* table = *(IntPtr**)this._env;
                this._functions[index] = Marshal.GetDelegateForFunctionPointer<T>(table[index]);
            }
            return (T)this._functions[index];
        }

        private static IntPtr Ptr(JNIObjRef reference) => reference?.getUnsafe() ?? IntPtr.Zero;

        #region references and exceptions

        internal IntPtr convertToGlobalRef(IntPtr localRef)
        {
            IntPtr globalRef = Fn<RefFn>(NewGlobalRefIndex)(this._env, localRef);
            // 1 = JNILocalRefType: the local reference is not needed once the global one exists.
            if (localRef != IntPtr.Zero && Fn<RefIntFn>(GetObjectRefTypeIndex)(this._env, localRef) == 1)
            {
                Fn<RefVoidFn>(DeleteLocalRefIndex)(this._env, localRef);
            }
            return globalRef;
        }

        public void DeleteGlobalRef(IntPtr globalRef)
        {
            Fn<RefVoidFn>(DeleteGlobalRefIndex)(this._env, globalRef);
        }

        /// <summary>
        /// Throws the pending Java exception (if any) as a proxy, otherwise turns a local reference into a global one.
        /// </summary>
        private JNIObjRef Obj(IntPtr localRef)
        {
            this.CheckException();
            return localRef == IntPtr.Zero ? null : new JNIObjRef(this.convertToGlobalRef(localRef), true);
        }

        private JNIClassRef Cls(IntPtr localRef)
        {
            this.CheckException();
            return localRef == IntPtr.Zero ? null : new JNIClassRef(this.convertToGlobalRef(localRef), true);
        }

        private T Checked<T>(T value)
        {
            this.CheckException();
            return value;
        }

        private void CheckException()
        {
            if (Fn<BoolFn>(ExceptionCheckIndex)(this._env) == 0)
            {
                return;
            }
            IntPtr throwable = Fn<PtrFn>(ExceptionOccurredIndex)(this._env);
            Fn<VoidFn>(ExceptionClearIndex)(this._env);
            throw this.CreateThrowableProxy(new JNIObjRef(this.convertToGlobalRef(throwable), true));
        }

        /// <summary>
        /// Wraps a Java throwable in the proxy of its class, or of the nearest super class that has one.
        /// </summary>
        private java.lang.Throwable CreateThrowableProxy(JNIObjRef throwable)
        {
            JavaNativeInterface jni = JavaNativeInterfaceFactory.GetJavaNativeInterface();
            IntPtr cls = Fn<RefFn>(GetObjectClassIndex)(this._env, throwable.getUnsafe());
            while (cls != IntPtr.Zero)
            {
                Type type = jni.GetType(this.GetClassName(cls).Replace('$', '+'));
                if (type != null && typeof(java.lang.Throwable).IsAssignableFrom(type))
                {
                    try
                    {
                        return (java.lang.Throwable)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { throwable }, null);
                    }
                    catch (MissingMethodException)
                    {
                    }
                }
                IntPtr superClass = Fn<RefFn>(GetSuperclassIndex)(this._env, cls);
                Fn<RefVoidFn>(DeleteLocalRefIndex)(this._env, cls);
                cls = superClass;
            }
            return new java.lang.Throwable(throwable);
        }

        private string GetClassName(IntPtr cls)
        {
            IntPtr classClass = Fn<RefFn>(GetObjectClassIndex)(this._env, cls);
            IntPtr getName = Fn<MemberIdFn>(GetMethodIDIndex)(this._env, classClass, "getName", "()Ljava/lang/String;");
            IntPtr name = Fn<CallPtrFn>(CallObjectMethodAIndex)(this._env, cls, getName, null);
            string result = this.ClearException() ? string.Empty : this.ReadString(name);
            Fn<RefVoidFn>(DeleteLocalRefIndex)(this._env, name);
            Fn<RefVoidFn>(DeleteLocalRefIndex)(this._env, classClass);
            return result;
        }

        private bool ClearException()
        {
            bool pending = Fn<BoolFn>(ExceptionCheckIndex)(this._env) != 0;
            if (pending)
            {
                Fn<VoidFn>(ExceptionClearIndex)(this._env);
            }
            return pending;
        }

        /// <summary>
        /// Clears the pending Java exception and returns its text (empty when there is none).
        /// </summary>
        public string CatchJavaException()
        {
            if (Fn<BoolFn>(ExceptionCheckIndex)(this._env) == 0)
            {
                return string.Empty;
            }
            IntPtr throwable = Fn<PtrFn>(ExceptionOccurredIndex)(this._env);
            Fn<VoidFn>(ExceptionClearIndex)(this._env);
            IntPtr cls = Fn<RefFn>(GetObjectClassIndex)(this._env, throwable);
            IntPtr toString = Fn<MemberIdFn>(GetMethodIDIndex)(this._env, cls, "toString", "()Ljava/lang/String;");
            IntPtr text = Fn<CallPtrFn>(CallObjectMethodAIndex)(this._env, throwable, toString, null);
            string message = this.ClearException() ? string.Empty : this.ReadString(text);
            Fn<RefVoidFn>(DeleteLocalRefIndex)(this._env, text);
            Fn<RefVoidFn>(DeleteLocalRefIndex)(this._env, cls);
            Fn<RefVoidFn>(DeleteLocalRefIndex)(this._env, throwable);
            this.Logger?.Error($"Java exception: {message}");
            return message;
        }

        #endregion

        #region version, classes and member ids

        public int GetMajorVersion()
        {
            return Fn<IntFn>(GetVersionIndex)(this._env) >> 16;
        }

        public int GetMinorVersion()
        {
            return Fn<IntFn>(GetVersionIndex)(this._env) & 0xFFFF;
        }

        public JNIClassRef FindClass(string className)
        {
            return Cls(Fn<NameFn>(FindClassIndex)(this._env, className));
        }

        public JNIClassRef GetObjectClass(JNIObjRef obj)
        {
            return Cls(Fn<RefFn>(GetObjectClassIndex)(this._env, Ptr(obj)));
        }

        public int IsAssignableFrom(JNIClassRef subClass, JNIClassRef superClass)
        {
            return Checked(Fn<RefRefBoolFn>(IsAssignableFromIndex)(this._env, subClass.getUnsafe(), superClass.getUnsafe()));
        }

        public JNIMethodIdRef GetMethodId(JNIClassRef cls, string name, string sig)
        {
            return new JNIMethodIdRef(Checked(Fn<MemberIdFn>(GetMethodIDIndex)(this._env, cls.getUnsafe(), name, sig)));
        }

        public JNIMethodIdRef GetStaticMethodID(JNIClassRef cls, string name, string sig)
        {
            return new JNIMethodIdRef(Checked(Fn<MemberIdFn>(GetStaticMethodIDIndex)(this._env, cls.getUnsafe(), name, sig)));
        }

        public JNIFieldIdRef GetFieldID(JNIClassRef cls, string name, string sig)
        {
            return new JNIFieldIdRef(Checked(Fn<MemberIdFn>(GetFieldIDIndex)(this._env, cls.getUnsafe(), name, sig)));
        }

        public JNIFieldIdRef GetStaticFieldID(JNIClassRef cls, string name, string sig)
        {
            return new JNIFieldIdRef(Checked(Fn<MemberIdFn>(GetStaticFieldIDIndex)(this._env, cls.getUnsafe(), name, sig)));
        }

        #endregion

        #region calls

        public JNIObjRef NewObject(JNIClassRef cls, JNIMethodIdRef ctor, params JValue[] args)
        {
            fixed (JValue* a = args)
            {
                return Obj(Fn<CallPtrFn>(NewObjectAIndex)(this._env, cls.getUnsafe(), ctor.getUnsafe(), a));
            }
        }

        private delegate T Invoker<T, TFn>(TFn fn, JValue* args);

        private T Call<T, TFn>(int objectMethodIndex, int type, JValue[] args, Invoker<T, TFn> invoke) where TFn : Delegate
        {
            // The Call<Type>MethodA entries follow CallObjectMethodA three apart: Boolean = 1 ... Void = 9.
            TFn fn = Fn<TFn>(objectMethodIndex + 3 * type);
            fixed (JValue* a = args)
            {
                return Checked(invoke(fn, a));
            }
        }

        private const int ObjectResult = 0, VoidResult = 9;

        public JNIObjRef CallObjectMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args)
        {
            fixed (JValue* a = args)
            {
                return Obj(Fn<CallPtrFn>(CallObjectMethodAIndex)(this._env, Ptr(obj), method.getUnsafe(), a));
            }
        }

        public bool CallBooleanMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<byte, CallByteFn>(CallObjectMethodAIndex, Boolean + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a)) != 0;
        public byte CallByteMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<byte, CallByteFn>(CallObjectMethodAIndex, Byte + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a));
        public char CallCharMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            (char)Call<ushort, CallCharFn>(CallObjectMethodAIndex, Char + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a));
        public short CallShortMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<short, CallShortFn>(CallObjectMethodAIndex, Short + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a));
        public int CallIntMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<int, CallIntFn>(CallObjectMethodAIndex, Int + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a));
        public long CallLongMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<long, CallLongFn>(CallObjectMethodAIndex, Long + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a));
        public float CallFloatMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<float, CallFloatFn>(CallObjectMethodAIndex, Float + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a));
        public double CallDoubleMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<double, CallDoubleFn>(CallObjectMethodAIndex, Double + 1, args, (f, a) => f(this._env, Ptr(obj), method.getUnsafe(), a));
        public void CallVoidMethod(JNIObjRef obj, JNIMethodIdRef method, params JValue[] args) =>
            Call<int, CallVoidFn>(CallObjectMethodAIndex, VoidResult, args, (f, a) => { f(this._env, Ptr(obj), method.getUnsafe(), a); return 0; });

        public JNIObjRef CallStaticObjectMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args)
        {
            fixed (JValue* a = args)
            {
                return Obj(Fn<CallPtrFn>(CallStaticObjectMethodAIndex)(this._env, cls.getUnsafe(), method.getUnsafe(), a));
            }
        }

        public bool CallStaticBooleanMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<byte, CallByteFn>(CallStaticObjectMethodAIndex, Boolean + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a)) != 0;
        public byte CallStaticByteMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<byte, CallByteFn>(CallStaticObjectMethodAIndex, Byte + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a));
        public char CallStaticCharMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            (char)Call<ushort, CallCharFn>(CallStaticObjectMethodAIndex, Char + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a));
        public short CallStaticShortMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<short, CallShortFn>(CallStaticObjectMethodAIndex, Short + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a));
        public int CallStaticIntMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<int, CallIntFn>(CallStaticObjectMethodAIndex, Int + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a));
        public long CallStaticLongMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<long, CallLongFn>(CallStaticObjectMethodAIndex, Long + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a));
        public float CallStaticFloatMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<float, CallFloatFn>(CallStaticObjectMethodAIndex, Float + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a));
        public double CallStaticDoubleMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<double, CallDoubleFn>(CallStaticObjectMethodAIndex, Double + 1, args, (f, a) => f(this._env, cls.getUnsafe(), method.getUnsafe(), a));
        public void CallStaticVoidMethod(JNIClassRef cls, JNIMethodIdRef method, params JValue[] args) =>
            Call<int, CallVoidFn>(CallStaticObjectMethodAIndex, VoidResult, args, (f, a) => { f(this._env, cls.getUnsafe(), method.getUnsafe(), a); return 0; });

        #endregion

        #region fields

        // Get<Type>Field and GetStatic<Type>Field follow GetObjectField / GetStaticObjectField one apart.
        private T Field<T, TFn>(int objectFieldIndex, int type, Func<TFn, T> invoke) where TFn : Delegate =>
            Checked(invoke(Fn<TFn>(objectFieldIndex + 1 + type)));

        public JNIObjRef GetObjectField(JNIObjRef obj, JNIFieldIdRef field) => Obj(Fn<FieldPtrFn>(GetObjectFieldIndex)(this._env, Ptr(obj), field.getUnsafe()));
        public bool GetBooleanField(JNIObjRef obj, JNIFieldIdRef field) => Field<byte, FieldByteFn>(GetObjectFieldIndex, Boolean, f => f(this._env, Ptr(obj), field.getUnsafe())) != 0;
        public byte GetByteField(JNIObjRef obj, JNIFieldIdRef field) => Field<byte, FieldByteFn>(GetObjectFieldIndex, Byte, f => f(this._env, Ptr(obj), field.getUnsafe()));
        public char GetCharField(JNIObjRef obj, JNIFieldIdRef field) => (char)Field<ushort, FieldCharFn>(GetObjectFieldIndex, Char, f => f(this._env, Ptr(obj), field.getUnsafe()));
        public short GetShortField(JNIObjRef obj, JNIFieldIdRef field) => Field<short, FieldShortFn>(GetObjectFieldIndex, Short, f => f(this._env, Ptr(obj), field.getUnsafe()));
        public int GetIntField(JNIObjRef obj, JNIFieldIdRef field) => Field<int, FieldIntFn>(GetObjectFieldIndex, Int, f => f(this._env, Ptr(obj), field.getUnsafe()));
        public long GetLongField(JNIObjRef obj, JNIFieldIdRef field) => Field<long, FieldLongFn>(GetObjectFieldIndex, Long, f => f(this._env, Ptr(obj), field.getUnsafe()));
        public float GetFloatField(JNIObjRef obj, JNIFieldIdRef field) => Field<float, FieldFloatFn>(GetObjectFieldIndex, Float, f => f(this._env, Ptr(obj), field.getUnsafe()));
        public double GetDoubleField(JNIObjRef obj, JNIFieldIdRef field) => Field<double, FieldDoubleFn>(GetObjectFieldIndex, Double, f => f(this._env, Ptr(obj), field.getUnsafe()));

        public JNIObjRef GetStaticObjectField(JNIClassRef cls, JNIFieldIdRef field) => Obj(Fn<FieldPtrFn>(GetStaticObjectFieldIndex)(this._env, cls.getUnsafe(), field.getUnsafe()));
        public bool GetStaticBooleanField(JNIClassRef cls, JNIFieldIdRef field) => Field<byte, FieldByteFn>(GetStaticObjectFieldIndex, Boolean, f => f(this._env, cls.getUnsafe(), field.getUnsafe())) != 0;
        public byte GetStaticByteField(JNIClassRef cls, JNIFieldIdRef field) => Field<byte, FieldByteFn>(GetStaticObjectFieldIndex, Byte, f => f(this._env, cls.getUnsafe(), field.getUnsafe()));
        public char GetStaticCharField(JNIClassRef cls, JNIFieldIdRef field) => (char)Field<ushort, FieldCharFn>(GetStaticObjectFieldIndex, Char, f => f(this._env, cls.getUnsafe(), field.getUnsafe()));
        public short GetStaticShortField(JNIClassRef cls, JNIFieldIdRef field) => Field<short, FieldShortFn>(GetStaticObjectFieldIndex, Short, f => f(this._env, cls.getUnsafe(), field.getUnsafe()));
        public int GetStaticIntField(JNIClassRef cls, JNIFieldIdRef field) => Field<int, FieldIntFn>(GetStaticObjectFieldIndex, Int, f => f(this._env, cls.getUnsafe(), field.getUnsafe()));
        public long GetStaticLongField(JNIClassRef cls, JNIFieldIdRef field) => Field<long, FieldLongFn>(GetStaticObjectFieldIndex, Long, f => f(this._env, cls.getUnsafe(), field.getUnsafe()));
        public float GetStaticFloatField(JNIClassRef cls, JNIFieldIdRef field) => Field<float, FieldFloatFn>(GetStaticObjectFieldIndex, Float, f => f(this._env, cls.getUnsafe(), field.getUnsafe()));
        public double GetStaticDoubleField(JNIClassRef cls, JNIFieldIdRef field) => Field<double, FieldDoubleFn>(GetStaticObjectFieldIndex, Double, f => f(this._env, cls.getUnsafe(), field.getUnsafe()));

        #endregion

        #region strings

        public JNIObjRef NewString(string value)
        {
            return value == null ? null : this.NewString(value, value.Length);
        }

        public JNIObjRef NewString(string value, int length)
        {
            fixed (char* chars = value)
            {
                return Obj(Fn<NewStringFn>(NewStringIndex)(this._env, chars, length));
            }
        }

        public string JStringToString(JNIObjRef javaString)
        {
            return Ptr(javaString) == IntPtr.Zero ? null : Checked(this.ReadString(javaString.getUnsafe()));
        }

        private string ReadString(IntPtr javaString)
        {
            if (javaString == IntPtr.Zero)
            {
                return null;
            }
            char[] chars = new char[Fn<RefIntFn>(GetStringLengthIndex)(this._env, javaString)];
            fixed (char* buffer = chars)
            {
                Fn<RegionFn>(GetStringRegionIndex)(this._env, javaString, 0, chars.Length, buffer);
            }
            return new string(chars);
        }

        #endregion

        #region arrays

        private JNIObjRef NewArray(int type, int length) => Obj(Fn<NewArrayFn>(NewBooleanArrayIndex + type)(this._env, length));
        public JNIObjRef NewBooleanArray(int length) => NewArray(Boolean, length);
        public JNIObjRef NewByteArray(int length) => NewArray(Byte, length);
        public JNIObjRef NewCharArray(int length) => NewArray(Char, length);
        public JNIObjRef NewShortArray(int length) => NewArray(Short, length);
        public JNIObjRef NewIntArray(int length) => NewArray(Int, length);
        public JNIObjRef NewLongArray(int length) => NewArray(Long, length);
        public JNIObjRef NewFloatArray(int length) => NewArray(Float, length);
        public JNIObjRef NewDoubleArray(int length) => NewArray(Double, length);

        public JNIObjRef NewObjectArray(int length, JNIClassRef elementClass, IntPtr initialElement)
        {
            return Obj(Fn<NewObjectArrayFn>(NewObjectArrayIndex)(this._env, length, elementClass.getUnsafe(), initialElement));
        }

        public void SetObjectArrayElement(JNIObjRef array, int index, JNIObjRef value)
        {
            Fn<SetElementFn>(SetObjectArrayElementIndex)(this._env, Ptr(array), index, Ptr(value));
            this.CheckException();
        }

        public JNIObjRef[] GetObjectArray(JNIObjRef array)
        {
            JNIObjRef[] result = new JNIObjRef[this.GetArrayLength(array)];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Obj(Fn<GetElementFn>(GetObjectArrayElementIndex)(this._env, Ptr(array), i));
            }
            return result;
        }

        private int GetArrayLength(JNIObjRef array)
        {
            return Checked(Fn<RefIntFn>(GetArrayLengthIndex)(this._env, Ptr(array)));
        }

        /// <summary>
        /// Copies a Java primitive array of <paramref name="type"/> into <paramref name="buffer"/> (get) or back (set).
        /// </summary>
        private void Region(int regionIndex, int type, JNIObjRef array, int length, void* buffer)
        {
            Fn<RegionFn>(regionIndex + type)(this._env, Ptr(array), 0, length, buffer);
            this.CheckException();
        }

        public bool[] GetBooleanArray(JNIObjRef array) => Array.ConvertAll(GetArray<byte>(Boolean, array), b => b != 0);
        public byte[] GetByteArray(JNIObjRef array) => GetArray<byte>(Byte, array);
        public char[] GetCharArray(JNIObjRef array) => GetArray<char>(Char, array);
        public short[] GetShortArray(JNIObjRef array) => GetArray<short>(Short, array);
        public int[] GetIntArray(JNIObjRef array) => GetArray<int>(Int, array);
        public long[] GetLongArray(JNIObjRef array) => GetArray<long>(Long, array);
        public float[] GetFloatArray(JNIObjRef array) => GetArray<float>(Float, array);
        public double[] GetDoubleArray(JNIObjRef array) => GetArray<double>(Double, array);

        private T[] GetArray<T>(int type, JNIObjRef array) where T : unmanaged
        {
            T[] result = new T[this.GetArrayLength(array)];
            fixed (T* buffer = result)
            {
                this.Region(GetBooleanArrayRegionIndex, type, array, result.Length, buffer);
            }
            return result;
        }

        private void SetArray<T>(int type, T[] values, JNIObjRef array) where T : unmanaged
        {
            fixed (T* buffer = values)
            {
                this.Region(SetBooleanArrayRegionIndex, type, array, values.Length, buffer);
            }
        }

        public void PackPrimitiveArray(bool[] values, JNIObjRef array) => SetArray(Boolean, Array.ConvertAll(values, BooleanToByte), array);
        public void PackPrimitiveArray(byte[] values, JNIObjRef array) => SetArray(Byte, values, array);
        public void PackPrimitiveArray(char[] values, JNIObjRef array) => SetArray(Char, values, array);
        public void PackPrimitiveArray(short[] values, JNIObjRef array) => SetArray(Short, values, array);
        public void PackPrimitiveArray(int[] values, JNIObjRef array) => SetArray(Int, values, array);
        public void PackPrimitiveArray(long[] values, JNIObjRef array) => SetArray(Long, values, array);
        public void PackPrimitiveArray(float[] values, JNIObjRef array) => SetArray(Float, values, array);
        public void PackPrimitiveArray(double[] values, JNIObjRef array) => SetArray(Double, values, array);

        private static byte BooleanToByte(bool value) => JavaVM.BooleanToByte(value);

        #endregion
    }
}
