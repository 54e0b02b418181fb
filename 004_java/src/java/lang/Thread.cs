using System;
using System.Reflection;
using java.util;
using java.JNI;

namespace java.lang
{
	/// <summary>
	/// A thread is a thread of execution in a program.
	/// The Java Virtual Machine allows an application to have multiple threads of execution running concurrently.
	/// Every thread has a priority. Threads with higher priority are executed in preference to threads with lower priority.
	/// Each thread may or may not also be marked as a daemon. Daemon threads are threads that do not prevent the JVM from exiting when the program finishes but the thread is still running.
	/// http://download.oracle.com/javase/7/docs/api/java/lang/Thread.html
	/// </summary>
	public class Thread : Object, Runnable
	{
		/// <summary>
		/// Explicit JNI name for static calls that do not go through reflection.
		/// </summary>
		internal const string ClassName = "java/lang/Thread";

		/// <summary>
		/// Minimum priority for a thread.
		/// </summary>
		public const int MIN_PRIORITY = 1;

		/// <summary>
		/// Number of default priority for a thread.
		/// </summary>
		public const int NORM_PRIORITY = 5;

		/// <summary>
		/// Number of maximum priority for a thread.
		/// </summary>
		public const int MAX_PRIORITY = 10;

		/// <summary>
		/// Initializes a new instance of the <see cref="Thread"/> class.
		/// Allocates a new Thread object
		/// </summary>
		public Thread()
			: base(MethodBase.GetCurrentMethod())
		{
		}

		/// <summary>
		/// Allocates a new Thread object.
		/// </summary>
		/// <param name="target">The object whose <see cref="Runnable.run()"/> method is called.</param>
		public Thread(Runnable target)
			: base(MethodBase.GetCurrentMethod(), target)
		{
		}

		/// <summary>
		/// Allocates a new Thread object.
		/// </summary>
		/// <param name="target">The object whose <see cref="Runnable.run()"/> method is called.</param>
		/// <param name="name">The name for the thread.</param>
		public Thread(Runnable target, string name)
			: base(MethodBase.GetCurrentMethod(), target, name)
		{
		}

		/// <summary>
		/// Allocates a new Thread object.
		/// </summary>
		/// <param name="name">The name for the thread.</param>
		public Thread(string name)
			: base(MethodBase.GetCurrentMethod(), name)
		{
		}

        /// <summary>
        /// Allocates a new Thread object.
        /// </summary>
        /// <param name="group">The thread group.</param>
        /// <param name="target">The object whose <see cref="Runnable.run()"/> method is called.</param>
        public Thread(ThreadGroup group, Runnable target)
			: base(MethodBase.GetCurrentMethod(), group, target)
		{
		}

		/// <summary>
		/// Allocates a new Thread object.
		/// </summary>
		/// <param name="group">The thread group.</param>
		/// <param name="target">The object whose <see cref="Runnable.run()"/> method is called.</param>
		/// <param name="name">The thread name.</param>
		public Thread(ThreadGroup group, Runnable target, string name)
			: base(MethodBase.GetCurrentMethod(), group, target, name)
		{
		}

        /// <summary>
        /// Allocates a new Thread object.
        /// </summary>
        /// <param name="group">The thread group.</param>
        /// <param name="target">The object whose <see cref="Runnable.run()"/> method is called.</param>
        /// <param name="name">The thread name.</param>
        /// <param name="stackSize">The stack size.</param>
        public Thread(ThreadGroup group, Runnable target, String name, long stackSize)
			: base(MethodBase.GetCurrentMethod(), group, target, name, stackSize)
		{
		}

		/// <summary>
		/// Allocates a new Thread object.
		/// </summary>
		/// <param name="group">The thread group.</param>
		/// <param name="name">The thread name.</param>
		public Thread(ThreadGroup group, string name)
			: base(MethodBase.GetCurrentMethod(), group, name)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Thread"/> class with JNI connection object.
		/// </summary>
		/// <param name="javaObject">JNI connection object instance.</param>
		protected internal Thread(JNIObjRef javaObject)
			: base(javaObject)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Thread"/> class from passed methodBase for Java objects.
		/// </summary>
		protected internal Thread(MethodBase methodBase, params object[] param)
			: base(methodBase, param)
		{
		}



		/// <summary>
		/// Returns the number of active threads in the current thread's thread group.
		/// </summary>
		/// <returns>The number of active threads in the current thread's thread group.</returns>
		public static int activeCount()
		{
			return JavaNativeInterface.CallStaticMethod<Int32>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Determines if the currently running thread has permission to modify this thread.
		/// </summary>
		public virtual void checkAccess()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns a reference to the currently executing thread object.
		/// </summary>
		/// <returns>A reference to the currently executing thread object.</returns>
		public static Thread currentThread()
		{
			// Called with an explicit signature rather than through reflection.
			return JavaNativeInterface.CallStaticMethod<Thread>(ClassName, "currentThread", "()Ljava/lang/Thread;");
		}

		/// <summary>
		/// Prints a stack trace of the current thread to the standard error stream.
		/// </summary>
		public static void dumpStack()
		{
			JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Copies into the specified array every active thread in the current thread's thread group and its subgroups.
		/// </summary>
		/// <param name="tarray">An array of thread to enumerate.</param>
		/// <returns>The number of threads placed in tarray.</returns>
		public static int enumerate(Thread[] tarray)
		{
			return JavaNativeInterface.CallStaticMethod<Int32>(MethodBase.GetCurrentMethod(), (object)tarray);
		}

		/// <summary>
		/// Returns a map of stack traces for all live threads.
		/// </summary>
		/// <returns>A Map of stack trace elements keyed by live thread.</returns>
		public static Map<Thread, StackTraceElement[]> getAllStackTraces()
		{
			return JavaNativeInterface.CallStaticMethod<Map<Thread, StackTraceElement[]>>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the context ClassLoader for this Thread.
		/// </summary>
		/// <returns>The context ClassLoader for this Thread.</returns>
		public virtual ClassLoader getContextClassLoader()
		{
			return CallMethod<ClassLoader>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the default handler invoked when a thread abruptly terminates due to an uncaught exception.
		/// </summary>
		/// <returns>The default uncaught exception handler.</returns>
		public static Thread.UncaughtExceptionHandler getDefaultUncaughtExceptionHandler()
		{
			return JavaNativeInterface.CallStaticMethod<Thread.UncaughtExceptionHandler>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the identifier of this Thread.
		/// </summary>
		/// <returns>This thread's ID.</returns>
		public virtual long getId()
		{
			return JNI.CallMethod<long>(JavaClass, JavaObject, "getId", "()J");
		}

		/// <summary>
		/// Returns this thread's name.
		/// </summary>
		/// <returns>This thread's name.</returns>
		public virtual string getName()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns this thread's priority.
		/// </summary>
		/// <returns>This thread's priority.</returns>
		public virtual int getPriority()
		{
			return CallMethod<Int32>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns an array of stack trace elements representing the stack dump of this thread.
		/// </summary>
		/// <returns>An array of Stack Trace Elements representing the stack dump of this thread.</returns>
		public virtual StackTraceElement[] getStackTrace()
		{
			return CallMethod<StackTraceElement[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the state of this thread.
		/// This method is designed for use in monitoring of the system state, not for synchronization control.
		/// </summary>
		/// <returns>This thread's state.</returns>
		public virtual Thread.State getState()
		{
			return CallMethod<Thread.State>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the thread group to which this thread belongs.
		/// </summary>
		/// <returns>This thread's thread group.</returns>
		public virtual ThreadGroup getThreadGroup()
		{
			return CallMethod<ThreadGroup>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the handler invoked when this thread abruptly terminates due to an uncaught exception.
		/// </summary>
		/// <returns>The uncaught exception handler for this thread.</returns>
		public virtual Thread.UncaughtExceptionHandler getUncaughtExceptionHandler()
		{
			return CallMethod<Thread.UncaughtExceptionHandler>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns true if and only if the current thread holds the monitor lock on the specified object.
		/// </summary>
		/// <param name="obj">The object on which to test lock ownership.</param>
		public static bool holdsLock(object obj)
		{
			return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), obj);
		}

		/// <summary>
		/// Interrupts this thread.
		/// </summary>
		public virtual void interrupt()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests whether the current thread has been interrupted.
		/// The interrupted status of the thread is cleared by this method.
		/// In other words, if this method were to be called twice in succession,
		/// the second call would return false (unless the current thread were interrupted again,
		/// after the first call had cleared its interrupted status and before the second call had examined it).
		/// </summary>
		/// <returns><see langword="true"/>if the current thread has been interrupted; <see langword="false"/> otherwise.</returns>
		public static bool interrupted()
		{
			return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests if this thread is alive.
		/// </summary>
		/// <returns><see langword="true"/> if this thread is alive; <see langword="false"/> otherwise.</returns>
		public virtual bool isAlive()
		{
			// Called with an explicit JNI signature, unlike the reflection-based calls around it.
			return JNI.CallMethod<bool>(JavaClass, JavaObject, "isAlive", "()Z");
		}

		/// <summary>
		/// Tests if this thread is a daemon thread.
		/// </summary>
		/// <returns><see langword="true"/> if this thread is a daemon thread; <see langword="false"/> otherwise.</returns>
		public virtual bool isDaemon()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests whether this thread has been interrupted.
		/// The interrupted status of the thread is unaffected by this method.
		/// </summary>
		/// <returns><see langword="true"/> if this thread has been interrupted; <see langword="false"/> otherwise.</returns>
		public virtual bool isInterrupted()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Waits for this thread to die.
		/// </summary>
		public virtual void join()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Waits at most millis milliseconds for this thread to die.
		/// </summary>
		/// <param name="millis">The time to wait in milliseconds.</param>
		public virtual void join(long millis)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), millis);
		}

		/// <summary>
		/// Waits at most millis milliseconds plus nanos nanoseconds for this thread to die.
		/// </summary>
		/// <param name="millis">The time to wait in milliseconds.</param>
		/// <param name="nanos">0-999999 additional nanoseconds to wait.</param>
		public virtual void join(long millis, int nanos)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), millis, nanos);
		}

		/// <summary>
		/// If this thread was constructed using a separate Runnable run object,
		/// then that Runnable object's run method is called.
		/// Otherwise, this method does nothing and returns.
		/// Subclasses of Thread should override this method.
		/// </summary>
		public virtual void run()
		{
			// This calls the Java run, so overriding it in .NET does not change what the Java
			// thread runs when started.
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Sets the context ClassLoader for this Thread.
		/// </summary>
		/// <param name="cl">The context ClassLoader for the thread.</param>
		public virtual void setContextClassLoader(ClassLoader cl)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), cl);
		}

		/// <summary>
		/// Marks this thread as either a daemon thread or a user thread.
		/// </summary>
		/// <param name="on">Whether the thread is a daemon.</param>
		public virtual void setDaemon(bool on)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), on);
		}

		/// <summary>
		/// Sets the default handler invoked when a thread abruptly terminates due to an uncaught exception,
		/// and no other handler has been defined for that thread.
		/// </summary>
		/// <param name="eh">The uncaught exception handler.</param>
		public static void setDefaultUncaughtExceptionHandler(Thread.UncaughtExceptionHandler eh)
		{
			JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), eh);
		}

		/// <summary>
		/// Changes the name of this thread to be equal to the argument name.
		/// </summary>
		/// <param name="name">The new name for this thread.</param>
		public virtual void setName(string name)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), name);
		}

		/// <summary>
		/// Changes the priority of this thread.
		/// </summary>
		/// <param name="newPriority">The new priority value.</param>
		public virtual void setPriority(int newPriority)
		{
			// Java checks the range MIN_PRIORITY (1) to MAX_PRIORITY (10).
			CallVoidMethod(MethodBase.GetCurrentMethod(), newPriority);
		}

		/// <summary>
		/// Set the handler invoked when this thread abruptly terminates due to an uncaught exception.
		/// </summary>
		/// <param name="eh">The new exception handler.</param>
		public virtual void setUncaughtExceptionHandler(Thread.UncaughtExceptionHandler eh)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), eh);
		}

		/// <summary>
		/// Causes the currently executing thread to sleep for he specified number of milliseconds.
		/// </summary>
		/// <param name="millis">The length of time to sleep in milliseconds.</param>
		public static void sleep(long millis)
		{
			JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), millis);
		}

		/// <summary>
		/// Causes the currently executing thread to sleep for the specified number of milliseconds plus the specified number of nanoseconds.
		/// </summary>
		/// <param name="millis">The length of time to sleep in milliseconds.</param>
		/// <param name="nanos">0-999999 additional nanoseconds to sleep.</param>
		public static void sleep(long millis, int nanos)
		{
			JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), millis, nanos);
		}

		/// <summary>
		/// Causes this thread to begin execution.
		/// </summary>
		/// <exception cref="IllegalThreadStateException">The thread was already started.</exception>
		public virtual void start()
		{
			// A Java thread can be started only once; a second call is rejected by the VM.
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// A hint to the scheduler that the current thread is willing to yield its current use of a processor.
		/// </summary>
		public static void @yield()
		{
			JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod());
		}



		/// <summary>
		/// A thread state.
		/// </summary>
		public class State : Enum
		{
            /// <summary>
            /// Initializes a new instance of the <see cref="State"/> class.
            /// </summary>
            protected internal State()
                : base()
            {
            }

			/// <summary>
			/// Initializes a new instance of the <see cref="State"/> class from the given <see cref="JNIObjRef"/>.
			/// </summary>
			/// <param name="javaObject"><see cref="JNIObjRef"/> object to build the instance from.</param>
			protected internal State(JNIObjRef javaObject)
                : base(javaObject)
            {
            }

			/// <summary>
			/// Thread has not yet started.
			/// </summary>
			public static State NEW
			{
				get
				{
					// Each value is looked up by the name of the property being read, so property
					// names must match StateValues and the Java enum constants.
					return GetEnumValue<State, StateValues>(MethodBase.GetCurrentMethod());
				}
			}

			/// <summary>
			/// Thread is executing in the Java Virtual Machine.
			/// </summary>
			public static State RUNNABLE
			{
				get
				{
					return GetEnumValue<State, StateValues>(MethodBase.GetCurrentMethod());
				}
			}

			/// <summary>
			/// Thread is blocked waiting for monitor lock.
			/// </summary>
			public static State BLOCKED
			{
				get
				{
					return GetEnumValue<State, StateValues>(MethodBase.GetCurrentMethod());
				}
			}

			/// <summary>
			/// Thread is waiting.
			/// </summary>
			public static State WAITING
			{
				get
				{
					return GetEnumValue<State, StateValues>(MethodBase.GetCurrentMethod());
				}
			}

			/// <summary>
			/// Thread is waiting up the specified waiting time.
			/// </summary>
			public static State TIMED_WAITING
			{
				get
				{
					return GetEnumValue<State, StateValues>(MethodBase.GetCurrentMethod());
				}
			}

			/// <summary>
			/// Thread has exited.
			/// </summary>
			public static State TERMINATED
			{
				get
				{
					return GetEnumValue<State, StateValues>(MethodBase.GetCurrentMethod());
				}
			}



			/// <summary>
			/// Enum values for thread's state
			/// </summary>
			public enum StateValues
			{
				/// <summary>
				/// Member names have to match the Java Thread.State constants and the property
				/// names above.
				/// </summary>
				NEW,
				RUNNABLE,
				BLOCKED,
				WAITING,
				TIMED_WAITING,
				TERMINATED
			};
		}

		/// <summary>
		/// Interface for handlers invoked when a thread abruptly terminates due to an uncaught exception.
		/// </summary>
		public interface UncaughtExceptionHandler
		{
			/// <summary>
			/// Method invoked when the given thread terminates due to the given uncaught exception.
			/// </summary>
			/// <param name="t">The thread.</param>
			/// <param name="e">The exception.</param>
			void uncaughtException(Thread t, Throwable e);
		}
	}
}
