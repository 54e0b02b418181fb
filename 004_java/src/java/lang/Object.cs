using System;
using System.Runtime.Serialization;
using System.Reflection;
using System.Linq;
using java.io;
using java.JNI;

namespace java.lang
{
    /// <summary>
    /// Class representing objects in Java.
    /// http://download.oracle.com/javase/7/docs/api/java/lang/Object.html
    /// </summary>
    [Serializable]
    public class Object : ISerializable, IConvertible, IEquatable<Object>, IJavaObject
    {
        /// <summary>
        /// Fallback JNI class name: returned by GetJavaClassName(Type, string) whenever no usable
        /// name can be worked out.
        /// </summary>
        private const string CLASS_NAME = "java/lang/Object";
        /// <summary>
        /// .NET to JNI connection class instance.
        /// </summary>
        private JNIClassRef _javaClass;

        /// <summary>
        /// .NET to JNI connection object instance.
        /// </summary>
        private JNIObjRef _javaObject;

        /// <summary>
        /// Java native interface connection.
        /// </summary>
        protected internal JavaNativeInterface JNI => JavaNativeInterfaceFactory.GetJavaNativeInterface();

        /// <summary>
        /// Java environment connections.
        /// </summary>
        protected internal JNIEnv JNIEnv => this.JNI.Env;

        /// <summary>
        /// Gets java class.
        /// </summary>
        protected internal JNIClassRef JavaClass => _javaClass;

        /// <summary>
        /// Gets or sets java object.
        /// </summary>
        public JNIObjRef JavaObject
        {
            // Null until a constructor either creates a Java instance or is handed a JNI
            // reference; every forwarded call passes this reference, so it must be set before any
            // Java method is invoked.
            get { return _javaObject; }
            protected internal set { _javaObject = value; }
        }

        /// <summary>
        /// The .NET base type which builds an instance of this class.
        /// This is used to determine whether this is an inherited instance and negotiate the behaviour accordingly.
        /// </summary>
        public virtual string DotNetClassName
        {
            // Virtual, so a subclass can report another .NET type name than the runtime one.
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class.
        /// </summary>
        protected internal Object()
        {
            // Calls the virtual GetJavaClassName while the object is still being constructed, so
            // an override runs before the derived constructor body and must not depend on fields
            // that body sets.
            InitializeJavaClass(this.GetFormattedJavaClassName());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed Java objects.
        /// </summary>
        protected internal Object(string javaClassName)
        {
            InitializeJavaClass(javaClassName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed Java objects.
        /// </summary>
        /// <param name="javaObject">JNI connection object instance.</param>
        protected internal Object(JNIObjRef javaObject)
        {
            // The class name from the runtime type is always replaced by the formatted name below;
            // only the formatted one reaches InitializeJavaClass.
            string calledClassName = JavaNativeInterface.GetJavaClassName(GetType());
            string myClassName = this.GetFormattedJavaClassName();
            if (calledClassName != myClassName)
            {
                calledClassName = myClassName;
            }

            // The class is looked up before the reference is stored, so JavaClass and JavaObject
            // are both set once the constructor returns.
            this.InitializeJavaClass(calledClassName);
            this.JavaObject = javaObject;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed methodBase for Java objects.
        /// </summary>
        protected Object(MethodBase methodBase, params object[] param)
        {
            // The class is resolved first, because InitializeJavaObject looks up the constructor
            // on JavaClass and would fail while it is still unset.
            string currentClassName = this.GetFormattedJavaClassName();
            // The JNI signature comes from the calling .NET constructor's parameter list together
            // with the passed values, so wrapper constructors must declare parameters whose types
            // map to the Java constructor they mean.
            string signature = JavaNativeInterface.GetSignature(methodBase, param);
            
            this.InitializeJavaClass(currentClassName);
            // Creates the Java instance right away; the wrapper is never left without a Java peer.
            this.InitializeJavaObject(signature, param);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed Java objects.
        /// </summary>
        protected Object(string javaClassName, string signature, params object[] param)
        {
            // Same order as the MethodBase constructor: find the class first, then call its
            // constructor.
            this.InitializeJavaClass(javaClassName);
            this.InitializeJavaObject(signature, param);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed methodInfo for .NET types (like String).
        /// </summary>
        protected Object(Type dotnetType, string signature, params object[] param)
            : this(JavaNativeInterface.GetJavaClassName(dotnetType), signature, param)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed method base for Java objects.
        /// </summary>
        protected internal Object(MethodBase methodBase, JNIObjRef javaObject)
            : this(JavaNativeInterface.GetJavaClassName(methodBase.DeclaringType), javaObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed type for Java objects.
        /// </summary>
        protected internal Object(Type dotnetType, JNIObjRef javaObject)
            : this(JavaNativeInterface.GetJavaClassName(dotnetType), javaObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed Java objects.
        /// </summary>
        protected internal Object(string javaClassName, JNIObjRef javaObject)
        {
            // Wraps an existing Java object without calling any Java constructor; the caller
            // supplies the reference.
            this.InitializeJavaClass(javaClassName);
            this.JavaObject = javaObject;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed methodInfo for Java interfaces.
        /// This constructor is intended for special circumstances, working with interfaces directly. 
        /// Typical usage is registering listener (an interface).
        /// </summary>
        protected internal Object(MethodBase methodBase, Type interfaceType)
            : this(methodBase, interfaceType, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Object"/> class from passed methodInfo for Java interfaces
        /// with constructor.
        /// This constructor is intended for special circumstances, working with interfaces directly. 
        /// Typical usage is registering listener (an interface).
        /// </summary>
        /// <param name="methodBase">Java method that accepts parameters of this <see cref="Object"/> type.</param>
        /// <param name="interfaceType">Interface type of java object.</param>
        /// <param name="javaObject">JNI connection object instance.</param>
        protected internal Object(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject)
            : this(JavaNativeInterface.GetJavaClassName(interfaceType), javaObject)
        {
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo array with data.</param>
        /// <param name="context">The streaming context.</param>
        protected Object(SerializationInfo info, StreamingContext context)
        {
            // Rebuilds the Java object by reading back the bytes GetObjectData stored under
            // "javaObject", so the two must keep using the same key and the same Java object
            // stream format.
            Object deserializedObject = new ObjectInputStream(new ByteArrayInputStream((byte[])info.GetValue("javaObject", typeof(byte[])))).readObject();
            // The class is resolved from this wrapper's type, as in the default constructor; only
            // the object reference comes from the stream.
            InitializeJavaClass(this.GetFormattedJavaClassName());
            JavaObject = deserializedObject.JavaObject;
        }

        /// <summary>
        /// Serializes Java object.
        /// </summary>
        /// <param name="info">The SerializationInfo array with data.</param>
        /// <param name="context">The streaming context.</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Uses Java's own serialization inside the VM, so the Java object has to be
            // serializable on the Java side for this to succeed.
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            ObjectOutputStream objectOutputStream = new ObjectOutputStream(byteArrayOutputStream);
            objectOutputStream.writeObject(this);
            // The object stream is closed before the bytes are read, so everything it wrote is in
            // the buffer when toByteArray copies it out.
            objectOutputStream.close();

            byte[] javaObjectRefAsByteArray = byteArrayOutputStream.toByteArray();
            // Key must match the one read back by the deserialization constructor.
            info.AddValue("javaObject", javaObjectRefAsByteArray);

            byteArrayOutputStream.close();
        }

        /// <summary>
        /// Initialize Java class.
        /// </summary>
        /// <param name="jClassName">Java class name.</param>
        protected internal virtual void InitializeJavaClass(string jClassName)
        {
            // Class names use the JNI slash form, for example "java/lang/Object", not the dotted
            // Java form.
            _javaClass = JNIEnv.FindClass(jClassName);
        }

        /// <summary>
        /// Get the .NET base type which builds an instance of this class.
        /// This is used to determine whether this is an inherited instance and negotiate the behaviour accordingly.
        /// </summary>
        /// <returns>The .NET base type which builds an instance of this class.</returns>
        protected virtual Type GetBaseType()
        {
            // Subclasses may override this to report a base type, which changes the Java class
            // name derived from it.
            return this.GetType();
        }

        /// <summary>
        /// Get the name of the real matching java peer class of this java.lang.Object instance.
        /// </summary>
        /// <returns>The name of the real matching java peer class of this java.lang.Object instance.</returns>
        public virtual string GetJavaClassName()
        {
            return JavaNativeInterface.GetJavaClassName(this.GetBaseType());
        }

        /// <summary>
        /// Converts the class name that can be acquired with getJavaClassName into the JNI-appropriate format.
        /// </summary>
        /// <returns>Class name in the JNIfied format.</returns>
        private string GetFormattedJavaClassName()
        {
            string className = this.GetJavaClassName();
            if (string.IsNullOrEmpty(className))
            {
                // Null or empty is passed on unchanged, without any conversion.
                return className;
            }

            // Dotted names are converted only when no slash is present yet; for example
            // "java.lang.Thread" becomes "java/lang/Thread", while names that already contain a
            // slash are left alone.
            if (!className.Contains("/") && className.Contains("."))
                className = className.Replace('.', '/');

            return className;
        }

        /// <summary>
        /// Get the Javacode name appropriate for this .NET class.
        /// </summary>
        /// <param name="classType">.NET type for which we need the name.</param>
        /// <param name="jClassName">The default name which we have to check whether is usable or not.</param>
        /// <returns>The name of the Java class this object inherits from.</returns>
        protected internal static string GetJavaClassName(Type classType, string jClassName)
        {
            try
            {
                // Any input that cannot be resolved falls back to java/lang/Object rather than
                // failing.
                if (classType == null || string.IsNullOrEmpty(jClassName))
                {
                    return Object.CLASS_NAME;
                }

                // Names with no slash, or with a slash only as the first character (index 0), are
                // treated as having no package and fall back to java/lang/Object; for example
                // "Foo" and "/Foo" both fall back.
                if (jClassName.LastIndexOf("/") <= 0)
                {
                    return Object.CLASS_NAME;
                }

                // The attribute is searched with inherit=true, so it also applies when declared on
                // a base type; only the first match is used.
                EvtaRix.NET.Base.JNI.CustomJniImplementationAttribute customInterfaceAttribute =
                    classType.GetCustomAttributes(typeof(EvtaRix.NET.Base.JNI.CustomJniImplementationAttribute), true).FirstOrDefault()
                    as EvtaRix.NET.Base.JNI.CustomJniImplementationAttribute;

                if (customInterfaceAttribute != null)
                {
                    // The attribute's InterfaceName takes precedence over jClassName.
                    return customInterfaceAttribute.InterfaceName;
                }

                return jClassName;
            }
            catch
            {
                // Any exception, including one thrown while reading attributes, gives the fallback
                // name instead of propagating.
                return Object.CLASS_NAME;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the generated JNI references should be global in nature.
        /// </summary>
        protected virtual bool CreateGlobalReference
        {
            // False by default. Nothing reads this property; every reference JNIEnv returns is
            // global.
            get { return false; }
        }

        /// <summary>
        /// Initialize Java object.
        /// </summary>
        /// <param name="signature">The signature to be used for JNI calls.</param>
        /// <param name="param">Collection of parameters for class constructor.</param>
        protected internal virtual void InitializeJavaObject(string signature, params object[] param)
        {
            // "<init>" is the JNI name of a constructor; the signature has to match an existing
            // Java constructor or no method ID is found.
            JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, "<init>", signature); // Obtain the method ID for the class constructor.

            // One slot per argument; ParseParameters fills it with the JNI objects it converts
            // while building the argument list.
            JNIObjRef[] jniObjects = new JNIObjRef[param.Length];
            _javaObject = JNIEnv.NewObject(JavaClass, methodId, JavaNativeInterface.ParseParameters(JNIEnv, signature, ref jniObjects, param));
        }

        /// <summary>
        /// String type conversion.
        /// </summary>
        /// <param name="value">String value to be returned the jni object corresponding to a String.</param>
        /// <returns>JniString corresponding to a String.</returns>
        public static implicit operator Object(string value)
        {
            // Lets a .NET string be passed wherever an Object is expected by wrapping it in a new
            // java.lang.String.
            return new String(value);
        }

        /// <summary>
        /// Returns the runtime class of this Object.
        /// </summary>
        /// <returns>The Class object that represents the runtime class of this object.</returns>
        public virtual java.lang.Class getClass()
        {
            return this.JNI.CallMethod<java.lang.Class>(JavaClass, JavaObject, "getClass", "()Ljava/lang/Class;");
        }

        /// <summary>
        /// Returns a String object representing this Object's value.
        /// </summary>
        /// <returns>A string representational of this instance.</returns>
        [CLSCompliant(false)]
        public virtual string toString()
        {
            // Calls the Java toString with an explicit JNI signature instead of deriving one
            // through reflection.
            return this.JNI.CallMethod<string>(JavaClass, JavaObject, "toString", "()Ljava/lang/String;");
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Sends .NET ToString to the Java toString, so every .NET string conversion makes a
            // JNI call.
            return toString();
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        [CLSCompliant(false)]
        public virtual bool equals(java.lang.Object obj)
        {
            // If both wrappers hold equal JNI references the result is true with no JNI call;
            // otherwise the Java equals method decides. A null obj throws here, so the .NET Equals
            // overloads check for null before calling this.
            if (this.JavaObject.Equals(obj.JavaObject))
                return true;
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Non-Java-object arguments become null and so compare unequal.
            return Equals(obj as java.lang.Object);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        public virtual bool Equals(java.lang.Object other)
        {
            if (other == null)
            {
                return false;
            }

            // Java equals semantics decide .NET equality, and GetHashCode uses Java hashCode, so
            // the .NET equality/hash contract holds only as far as the Java class keeps its own.
            return equals(other);
        }

        /// <summary>
        /// Returns a hash code for this object.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public virtual int hashCode()
        {
            return this.JNI.CallMethod<int>(JavaClass, JavaObject, "hashCode", "()I");
        }

        /// <summary>
        /// Returns a hash code for this object.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Equal objects therefore hash alike in .NET collections only as far as the Java
            // hashCode is consistent with Java equals.
            return hashCode();
        }

        /// <summary>
        /// Calls a method on this object.
        /// </summary>
        /// <typeparam name="T">Type of object to be casted to and returned.</typeparam>
        /// <param name="methodBase">methodInfo identifying method in this <see cref="Object"/>'s class.</param>
        /// <param name="param">Collection of parameters for method call.</param>
        /// <returns>JNI method result.</returns>
        protected internal T CallMethod<T>(MethodBase methodBase, params object[] param)
        {
            // The Java method is identified through the reflected .NET method, so the .NET name
            // and parameter types must match the Java method.
            return this.JNI.CallMethod<T>(JavaClass, JavaObject, methodBase, param);
        }

        T IJavaObject.CallMethod<T>(MethodBase methodBase, params object[] param)
        {
            return CallMethod<T>(methodBase, param);
        }

        void IJavaObject.CallVoidMethod(MethodBase methodBase, params object[] param)
        {
            CallVoidMethod(methodBase, param);
        }

        /// <summary>
        /// Calls a method on this object instance.
        /// </summary>
        /// <param name="methodBase">methodInfo identifying method in this <see cref="Object"/>'s class.</param>
        /// <param name="param">Collection of parameters for method call.</param>
        protected internal void CallVoidMethod(MethodBase methodBase, params object[] param)
        {
            this.JNI.CallVoidMethod(JavaClass, JavaObject, methodBase, param);
        }

        /// <summary>
        /// Gets a field on specific <see cref="Object"/>.
        /// </summary>
        /// <typeparam name="T">Type of object to be casted to and returned.</typeparam>
        /// <param name="methodBase">methodInfo identifying method in this <see cref="Object"/>'s class
        /// must be similar to the java field name i.e. public String id to be called as 
        /// "getId", not case sensitive.</param>
        /// <returns>Field value.</returns>
        protected internal T GetField<T>(MethodBase methodBase)
        {
            // Drops the first four characters of the calling method name; for example "get_Id", a
            // property getter, gives "Id". A shorter name throws.
            string fieldName = methodBase.Name.Substring(4);
            return this.JNI.GetField<T>(JavaClass, JavaObject, fieldName, JavaNativeInterface.GetSignature(methodBase));
        }

        /// <summary>
        /// Projects instance of class into child class.
        /// If the projection cannot be done, null object will be returned.
        /// </summary>
        /// <typeparam name="T">Class to be projected as.</typeparam>
        /// <returns>Instance of <see cref="Object"/> projected as.</returns>
        public T As<T>() where T : Object
        {
            // The lookup uses this instance's Java class name.
            string currentClassName = JavaNativeInterface.GetJavaClassNameForInstance(this);
            string calledClassName = JavaNativeInterface.GetJavaClassName(typeof(T));

            // Checking whether calledClassName is in the class hierarchy - Casting must not end in a totaly other class.
            if (currentClassName != calledClassName)
            {
                // Returns null when the names do not match; Cast throws instead.
                return default(T);
            }

            // The new wrapper shares this object's Java reference; no Java copy is made.
            return JavaNativeInterface.CreateJavaObjectInstance<T>(this.JavaObject);
        }

        /// <summary>
        /// Projects instance of class into child class.
        /// If the projection cannot be done, IvalidCastException was raised.
        /// </summary>
        /// <typeparam name="T">Class to be projected as.</typeparam>
        /// <returns>Instance of <see cref="Object"/> projected as.</returns>
        public T Cast<T>() where T : Object
        {
            string currentClassName = JavaNativeInterface.GetJavaClassNameForInstance(this);
            string calledClassName = JavaNativeInterface.GetJavaClassName(typeof(T));

            // Checking whether calledClassName is in the class hierarchy - Casting must not end in a totaly other class.
            if (currentClassName != calledClassName)
            {
                // Same exact-name test as As<T>, but a mismatch throws.
                throw new InvalidCastException();
            }

            return JavaNativeInterface.CreateJavaObjectInstance<T>(this.JavaObject);
        }

        /// <summary>
        /// Returns the type code of this instance.
        /// </summary>
        /// <returns>Always the TypeCode.Object</returns>
        public virtual TypeCode GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Converts the underlying value to a Boolean.
        /// </summary>
        public virtual bool ToBoolean(IFormatProvider provider)
        {
            // GetValue returns null in this base class, and Convert maps null to the default
            // value, so the To* conversions give false, zero, '\0' or DateTime.MinValue here
            // unless a subclass overrides GetValue.
            return System.Convert.ToBoolean(GetValue(), provider);            
        }

        /// <summary>
        /// Converts the underlying value to a Char.
        /// </summary>
        public virtual char ToChar(IFormatProvider provider)
        {
            return System.Convert.ToChar(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to an SByte.
        /// </summary>
        [CLSCompliant(false)]
        public virtual sbyte ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a Byte.
        /// </summary>
        public virtual byte ToByte(IFormatProvider provider)
        {
            return System.Convert.ToByte(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to an Int16.
        /// </summary>
        public virtual short ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a UInt16.
        /// </summary>
        [CLSCompliant(false)]
        public virtual ushort ToUInt16(IFormatProvider provider)
        {
            return System.Convert.ToUInt16(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to an Int32.
        /// </summary>
        public virtual int ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a UInt32.
        /// </summary>
        [CLSCompliant(false)]
        public virtual uint ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to an Int64.
        /// </summary>
        public virtual long ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a UInt64.
        /// </summary>
        [CLSCompliant(false)]
        public virtual ulong ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a Single.
        /// </summary>
        public virtual float ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a Double.
        /// </summary>
        public virtual double ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a Decimal.
        /// </summary>
        public virtual decimal ToDecimal(IFormatProvider provider)
        {
            return System.Convert.ToDecimal(GetValue(), provider);
        }

        /// <summary>
        /// Converts the underlying value to a DateTime.
        /// </summary>
        public virtual DateTime ToDateTime(IFormatProvider provider)
        {
            return System.Convert.ToDateTime(GetValue(), provider);
        }

        /// <summary>
        /// Implements against the support for IConvertible
        /// </summary>
        public virtual string ToString(IFormatProvider provider)
        {
            // Ignores the provider and returns the Java string form.
            return this.toString();
        }

        /// <summary>
        /// Implement the System.IConvertible to provide type agnostic casting operations
        /// </summary>
        object System.IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Ignores the provider; with the base GetValue returning null, value types cannot be
            // produced and an exception is thrown.
            return System.Convert.ChangeType(this.GetValue(), conversionType);
        }

        /// <summary>
        /// An abstract override of this method should return the value of the underlying object wrapped in this wrapper, null if no overrides are given
        /// </summary>
        /// <returns>null</returns>
        protected virtual object GetValue()
        {
            // Subclasses that wrap a primitive value override this so the IConvertible members can
            // work.
            return null;
        }

        /// <summary>
        /// Native implementation in Java. Implementation in C# is fallback
        /// </summary>
        protected virtual object clone()
        {
            // The Java method is found by this .NET method's name and signature, so renaming it or
            // changing its parameters breaks the JNI lookup.
            return CallMethod<object>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Native implementation in Java. Implementation in C# is fallback
        /// </summary>
        public virtual void notify()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Native implementation in Java. Implementation in C# is fallback
        /// </summary>
        public virtual void notifyAll()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Native implementation in Java. Implementation in C# is fallback
        /// </summary>
        public virtual void wait()
        {
            // Same rules as Java wait: the calling thread must hold this object's monitor inside
            // the VM.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Native implementation in Java. Implementation in C# is fallback
        /// </summary>
        public virtual void wait(long timeout)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), timeout);
        }

        /// <summary>
        /// Native implementation in Java. Implementation in C# is fallback
        /// </summary>
        public virtual void wait(long timeout, int nanos)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), timeout, nanos);
        }
    }
}
