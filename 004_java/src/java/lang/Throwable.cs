using java.JNI;
using java.JNI.Attributes;
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Runtime.Serialization;

namespace java.lang
{
    /// <summary>
    /// Wraps a Java throwable as a .NET exception, holding global references to its Java class and
    /// instance so that calls are forwarded to the Java object.
    /// </summary>
    [Serializable]
    public class Throwable : System.Exception, java.io.Serializable, IJavaObject
    {
        private JavaNativeInterface jni;
        private JNIEnv env;
        private JNIClassRef javaClass;
        private JNIObjRef javaObject;
        private string javaClassName;

        /// <summary>
        ///                          Constructs a new throwable with null as its detail message. The cause is not initialized, and may subsequently be
        ///                          initialized by a call to Throwable.initCause(java.lang.Throwable).
        ///                          
        ///                          The fillInStackTrace() method is called to initialize the stack trace data in the newly created throwable.
        /// </summary>
        public Throwable()
        {
            // The Java class must be resolved before the constructor id can be looked up, because
            // GetMethodId needs the class handle.
            InitJavaClass();

            JNIMethodIdRef ctor = env.GetMethodId(javaClass, "<init>", "()V");
            // The no-argument constructor takes no JValue, so this one-element array carries
            // nothing the call uses.
            javaObject = env.NewObject(javaClass, ctor, new JValue[1]);
        }

        /// <summary>
        ///                          Constructs a new throwable with the specified detail message. The cause is not initialized, and may subsequently
        ///                          be initialized by a call to Throwable.initCause(java.lang.Throwable).
        ///                          
        ///                          The fillInStackTrace() method is called to initialize the stack trace data in the newly created throwable.
        /// </summary>
        /// <param name="message"> the detail message. The detail message is saved for later retrieval by the getMessage() method.
        /// </param>
        public Throwable(string message)
        {
            InitJavaClass();

            JNIMethodIdRef ctor = env.GetMethodId(javaClass, "<init>", "(Ljava/lang/String;)V");
            // The message is passed as a Java string handle through the object slot of the JValue.
            javaObject = env.NewObject(javaClass, ctor, new JValue { l = env.NewString(message).getUnsafe() });
        }

        /// <summary>
        ///                          Constructs a new throwable with the specified detail message and cause.
        ///                          
        ///                          Note that the detail message associated with cause is not automatically incorporated in this throwable's
        ///                          detail message.
        ///                          
        ///                          The fillInStackTrace() method is called to initialize the stack trace data in the newly created throwable.
        /// </summary>
        /// <param name="message"> the detail message (which is saved for later retrieval by the getMessage() method).
        /// </param>
        /// <param name="cause"> the cause (which is saved for later retrieval by the getCause() method). (A null value is permitted,
        ///              and indicates that the cause is nonexistent or unknown.)
        /// 
        /// @since 1.4 </param>
        public Throwable(string message, Throwable cause)
        {
            InitJavaClass();

            JNIMethodIdRef ctor = env.GetMethodId(javaClass, "<init>", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
            // A null cause, or a cause with no Java object, is passed as a null handle, and Java
            // reads that as "no cause".
            javaObject = env.NewObject(javaClass, ctor, new JValue { l = env.NewString(message).getUnsafe() },
                new JValue { l = cause?.JavaObject?.getUnsafe() ?? IntPtr.Zero });
        }

        /// <summary>
        /// Wraps an existing Java object. The class is resolved through GetJavaClassName, so a
        /// subclass that overrides it gets its own Java class handle.
        /// </summary>
        protected internal Throwable(JNIObjRef javaObject)
        {
            InitJavaClass();
            this.javaObject = javaObject;
        }

        /// <summary>
        /// Derives the Java class and constructor signature from the .NET method that declares the
        /// call, so a subclass constructor's parameters map onto the matching Java constructor.
        /// </summary>
        protected Throwable(MethodBase methodBase, params object[] param)
        {
            string javaClassName = JavaNativeInterface.GetJavaClassName(methodBase.DeclaringType);
            string signature = JavaNativeInterface.GetSignature(methodBase, param);

            // The class must be set up before InitializeJavaObject, which uses both env and
            // javaClass.
            InitializeJavaClass(javaClassName);
            InitializeJavaObject(signature, param);
        }


    #region Serialization

        /// <summary>
        /// Only the .NET exception state is restored. The Java handles stay null, so Java-backed
        /// members fail on a deserialized instance.
        /// </summary>
        protected Throwable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

    #endregion

        /// <summary>
        /// Virtual so that subclasses can bind to their own Java class name instead of
        /// java/lang/Throwable.
        /// </summary>
        protected virtual void InitJavaClass()
        {
            InitializeJavaClass(GetJavaClassName());
        }

        /// <summary>
        /// Uses the JNI internal form, with slashes, which FindClass expects.
        /// </summary>
        protected virtual string GetJavaClassName()
        {
            return "java/lang/Throwable";
        }

        /// <summary>
        /// Fetches the shared interface and its environment and then resolves the class. All later
        /// calls on this instance go through these fields.
        /// </summary>
        protected internal void InitializeJavaClass(string jClassName)
        {
            jni = JavaNativeInterfaceFactory.GetJavaNativeInterface();
            env = jni.Env;

            this.javaClassName = jClassName;
            javaClass = env.FindClass(javaClassName);
        }


        protected internal void InitializeJavaObject(string signature, params object[] param)
        {
            JNIMethodIdRef ctor = env.GetMethodId(javaClass, "<init>", signature);
            // Left empty here and passed by ref, so ParseParameters can store any object
            // references it creates for the arguments.
            JNIObjRef[] refs = new JNIObjRef[param.Length];

            javaObject = env.NewObject(javaClass, ctor, JavaNativeInterface.ParseParameters(env, signature, ref refs, param));
        }

        protected virtual JavaNativeInterface JNI
        {
            get
            {
                return jni;
            }
        }

        protected virtual JNIEnv JNIEnv
        {
            get
            {
                return env;
            }
        }

        protected virtual JNIClassRef JavaClass
        {
            get
            {
                return javaClass;
            }
        }

        protected virtual JNIObjRef JavaObject
        {
            get
            {
                return javaObject;
            }
        }

        JNIObjRef IJavaObject.JavaObject => JavaObject;

        T IJavaObject.CallMethod<T>(MethodBase methodBase, params object[] param) => CallMethod<T>(methodBase, param);

        void IJavaObject.CallVoidMethod(MethodBase methodBase, params object[] param) => CallVoidMethod(methodBase, param);

        protected virtual string JavaClassName
        {
            get
            {
                return javaClassName;
            }
        }

        protected internal virtual T CallMethod<T>(MethodBase methodBase, params object[] param)
        {
            return JNI.CallMethod<T>(JavaClass, JavaObject, methodBase, param);
        }

        protected internal virtual void CallVoidMethod(MethodBase methodBase, params object[] param)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, methodBase, param);
        }


        /// <summary>
        /// Caches the Java message after the first successful read, so Message crosses into Java
        /// once per instance.
        /// </summary>
        private string _message;

        /// <summary>
        ///                          Returns the detail message string of this throwable.
        /// </summary>
        /// <returns>  the detail message string of this Throwable instance (which may be null). </returns>
        public virtual string getMessage()
        {
            return jni.CallMethod<string>(javaClass, javaObject, "getMessage", "()Ljava/lang/String;");
        }

        public override string Message
        {
            get
            {
                // A null or empty cached value is fetched again, so a Java message that is null or
                // empty is requested on every access.
                if (string.IsNullOrEmpty(_message))
                {
                    _message = getMessage();
                }
                return _message;
            }
        }

        /// <summary>
        ///                          Prints this throwable and its backtrace to the standard error stream. This method prints a stack trace for this
        ///                          Throwable object on the error output stream that is the value of the field System.err.
        /// 
        ///                          The first line of output contains the result of the {@link #toString()} method for this object. Remaining lines
        ///                          represent data previously recorded by the method {@link #fillInStackTrace()}. The format of this information
        ///                          depends on the implementation, but the following example may be regarded as typical:
        ///                          *java.lang.NullPointerException
        /// 	at MyClass.mash(MyClass.java:9)
        /// 	at MyClass.crunch(MyClass.java:6)
        /// 	at MyClass.main(MyClass.java:3)
        ///                          
        ///                          
        ///                          This example was produced by running the program:
        ///                          
        /// 	class MyClass 
        ///                          {
        /// 	    public static void main(String[] args) 
        ///                          {
        /// 	        crunch(null);
        /// 	    }
        /// 	    static void crunch(int[] a) 
        ///                          {
        /// 	        mash(a);
        /// 	    }
        /// 	    static void mash(int[] b) 
        ///                          {
        /// 	        System.out.println(b[0]);
        /// 	    }
        /// 	}                         
        ///                          
        ///                          The backtrace for a throwable with an initialized, non-null cause should generally include the backtrace for the
        ///                          cause. The format of this information depends on the implementation, but the following example may be regarded as
        ///                          typical:
        /// 	HighLevelException: MidLevelException: LowLevelException
        /// 	        at Junk.a(Junk.java:13)
        /// 	        at Junk.main(Junk.java:4)
        /// 	Caused by: MidLevelException: LowLevelException
        /// 	        at Junk.c(Junk.java:23)
        /// 	        at Junk.b(Junk.java:17)
        /// 	        at Junk.a(Junk.java:11)
        /// 	        ... 1 more
        /// 	Caused by: LowLevelException
        /// 	        at Junk.e(Junk.java:30)
        /// 	        at Junk.d(Junk.java:27)
        /// 	        at Junk.c(Junk.java:21)
        /// 	        ... 3 more
        ///                          
        ///                          Note the presence of lines containing the characters "...". These lines indicate that the remainder of the stack
        ///                          trace for this exception matches the indicated number of frames from the bottom of the stack trace of the exception
        ///                          that was caused by this exception (the "enclosing" exception). This shorthand can greatly reduce the length of the
        ///                          output in the common case where a wrapped exception is thrown from same method as the "causative exception" is
        ///                          caught. The above example was produced by running the program:
        /// 	class Junk 
        ///                          {
        /// 	    public static void main(String[] args) 
        ///                          {
        /// 	        try 
        ///                          {
        /// 	            a();
        /// 	        } 
        /// 	        catch(HighLevelException e) 
        ///                          {
        /// 	            e.printStackTrace();
        /// 	        }
        /// 	    }
        /// 	    static void a() throws HighLevelException 
        ///                          {
        /// 	        try 
        ///                          {
        /// 	            b();
        /// 	        } 
        /// 	        catch(MidLevelException e) 
        ///                          {
        /// 	            throw new HighLevelException(e);
        /// 	        }
        /// 	    }
        /// 	    static void b() throws MidLevelException 
        ///                          {
        /// 	        c();
        /// 	    }
        /// 	    static void c() throws MidLevelException 
        ///                          {
        /// 	        try 
        ///                          {
        /// 	            d();
        /// 	        } 
        /// 	        catch(LowLevelException e) 
        ///                          {
        /// 	            throw new MidLevelException(e);
        /// 	        }
        /// 	    }
        /// 	    static void d() throws LowLevelException 
        ///                          {
        /// 	        e();
        /// 	    }
        /// 	    static void e() throws LowLevelException 
        ///                          {
        /// 	        throw new LowLevelException();
        /// 	    }
        /// 	}
        /// 	class HighLevelException extends Exception 
        ///                          {
        /// 	    HighLevelException(Throwable cause) 
        ///                          {
        /// 		super(cause);
        /// 	    }
        /// 	}
        /// 	class MidLevelException extends Exception 
        ///                          {
        /// 	    MidLevelException(Throwable cause) 
        ///                          {
        /// 		super(cause);
        /// 	    }
        /// 	}
        /// 	class LowLevelException extends Exception 
        ///                          {
        /// 	}         
        ///                          
        /// </summary>
        /// <seealso cref= java.lang.System#err </seealso>
        public virtual void printStackTrace()
        {
            jni.CallVoidMethod(javaClass, javaObject, "printStackTrace", "()V");
        }


        /// <summary>
        /// These overloads have empty bodies and write nothing.
        /// </summary>
        public virtual void printStackTrace(java.io.PrintStream s)
        {
        }

        public virtual void printStackTrace(java.io.PrintWriter s)
        {
        }

        /// <summary>
        ///                          Provides programmatic access to the stack trace information printed by
        ///                          <seealso cref="#printStackTrace() printStackTrace()"/>.  Returns an array of stack trace elements,
        ///                          each representing one stack frame.  The zeroth element of the array
        ///                          (assuming the array's length is non-zero) represents the top of the
        ///                          stack, which is the last method invocation in the sequence.  Typically,
        ///                          this is the point at which this throwable was created and thrown.
        ///                          The last element of the array (assuming the array's length is non-zero)
        ///                          represents the bottom of the stack, which is the first method invocation
        ///                          in the sequence.
        /// 
        ///                          <p>Some virtual machines may, under some circumstances, omit one
        ///                          or more stack frames from the stack trace.  In the extreme case,
        ///                          a virtual machine that has no stack trace information concerning
        ///                          this throwable is permitted to return a zero-length array from this
        ///                          method.  Generally speaking, the array returned by this method will
        ///                          contain one element for every frame that would be printed by
        ///                          {@code printStackTrace}.  Writers of {@link java.io.Appendable} log
        ///                          handlers may wish to override {@link Handler#reportError reportError} to
        ///                          output more than what {@code printStackTrace} outputs.
        /// </summary>
        /// <returns> an array of stack trace elements representing the stack trace
        ///         pertaining to this throwable.
        /// 
        /// @since 1.4
        /// @jls 11.2.3 Exceptions and Errors
        /// @jls 14.18 The <tt>try</tt> statement </returns>
        public virtual StackTraceElement[] getStackTrace()
        {
            // The current method is passed so that the interface can derive the Java method name
            // and signature from it.
            MethodBase methodBase = System.Reflection.MethodBase.GetCurrentMethod();
            return jni.CallMethod<StackTraceElement[]>(javaClass, javaObject, methodBase);
        }
        /// <summary>
        /// Builds the trace from the Java frames, one per line. If the Java trace is null, empty or
        /// unreadable, it falls back to the .NET trace.
        /// </summary>
        public override string StackTrace
        {
	        get 
	        { 
		        try
                {
                    StackTraceElement[] stackTrace = getStackTrace();
                    if (stackTrace == null || stackTrace.Length == 0)
                    {
                        return base.StackTrace;
                    }
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    foreach (StackTraceElement ste in stackTrace)
                    {
                        // A frame that fails to format is skipped, so the rest of the trace is
                        // still returned.
                        try
                        {
                            sb.AppendLine(ste.ToString());
                        }
                        catch { }
                    }
                    return sb.ToString();
                }
                catch
                {
                    return base.StackTrace;
                }
	        }
        }
    }
}
