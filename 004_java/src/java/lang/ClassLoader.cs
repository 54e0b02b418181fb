/*
 * Wraps a Java class loader, exposing its public and protected methods as virtual .NET members
 * that each forward to the JVM. Instance methods pass their own MethodBase and arguments to
 * CallMethod or CallVoidMethod, while static ones go through JavaNativeInterface.CallStaticMethod
 * with no instance. Results are requested as the wrapper types named in each signature, such as
 * Class, Package or URL. The class holds no fields of its own.
 */
using System.Reflection;
using System.Security;

namespace java.lang
{
	public class ClassLoader : Object
	{
		protected ClassLoader() { }

		/// <summary>
		/// Forwards this constructor's MethodBase with the parent loader to the base constructor.
		/// </summary>
		protected ClassLoader(ClassLoader parent) : base(MethodBase.GetCurrentMethod(), parent) { }

		protected internal ClassLoader(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected ClassLoader(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		/// <summary>
		/// The remaining constructors mirror the base-class overloads, each passing its arguments
		/// unchanged: a .NET type, a Java class name or an interface type, with or without an
		/// existing JNI reference.
		/// </summary>
		protected internal ClassLoader(System.Type dotnetType, JNI.JNIObjRef javaObject) : base(dotnetType, javaObject) { }

		protected internal ClassLoader(string javaClassName, JNI.JNIObjRef javaObject) : base(javaClassName, javaObject) { }

		protected internal ClassLoader(MethodBase methodBase, System.Type interfaceType) : base(methodBase, interfaceType) { }

		protected internal ClassLoader(MethodBase methodBase, System.Type interfaceType, JNI.JNIObjRef javaObject) : base(methodBase, interfaceType, javaObject) { }

		public virtual void clearAssertionStatus()
		{
			this.CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The three defineClass overloads share a name; only the MethodBase each passes and the
		/// argument list tell them apart. Arguments go positionally, so their order must match the
		/// parameter order.
		/// </summary>
		protected virtual Class defineClass(string name, byte[] b, int off, int len)
		{
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name, b, off, len);
		}

		protected virtual Class defineClass(string name, byte[] b, int off, int len, java.security.ProtectionDomain protectionDomain)
		{
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name, b, off, len, protectionDomain);
		}

		protected virtual Class defineClass(string name, java.nio.ByteBuffer b, java.security.ProtectionDomain protectionDomain)
		{
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name, b, protectionDomain);
		}

		protected virtual Package definePackage(string name, 
			string specTitle, 
			string specVersion, 
			string specVendor, 
			string implTitle, 
			string implVersion, 
			string implVendor, 
			java.net.URL sealBase)
		{
			// The eight arguments travel as an untyped params array beside the MethodBase, so they
			// must stay in the same order as the parameter list.
			return this.CallMethod<Package>(MethodBase.GetCurrentMethod(), 
				name, 
				specTitle, 
				specVersion, 
				specVendor, 
				implTitle, 
				implVersion, 
				implVendor, 
				sealBase);
		}

		protected virtual Class findClass(string name)
		{
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name);
		}

		protected virtual string findLibrary(string libname)
		{
			return this.CallMethod<string>(MethodBase.GetCurrentMethod(), libname);
		}

		protected virtual Class findLoadedClass(string name)
		{
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name);
		}

		protected virtual java.net.URL findResource(string name)
		{
			return this.CallMethod<java.net.URL>(MethodBase.GetCurrentMethod(), name);
		}

		protected virtual java.util.Enumeration<java.net.URL> findResources(string name)
		{
			return this.CallMethod<java.util.Enumeration<java.net.URL>>(MethodBase.GetCurrentMethod(), name);
		}

		protected virtual Class findSystemClass(string name)
		{
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name);
		}

		protected virtual object getClassLoadingLock(string className)
		{
			// Typed as plain object, unlike the other members, which each name a wrapper type.
			return this.CallMethod<object>(MethodBase.GetCurrentMethod(), className);
		}

		protected virtual Package getPackage(string name)
		{
			return this.CallMethod<Package>(MethodBase.GetCurrentMethod(), name);
		}

		protected virtual Package[] getPackages()
		{
			// Requests an array of Package wrappers; the element type comes from the generic
			// argument.
			return this.CallMethod<Package[]>(MethodBase.GetCurrentMethod());
		}

		public virtual ClassLoader getParent()
		{
			return this.CallMethod<ClassLoader>(MethodBase.GetCurrentMethod());
		}

		public virtual java.net.URL getResource(string name)
		{
			return this.CallMethod<java.net.URL>(MethodBase.GetCurrentMethod(), name);
		}

		public virtual java.io.InputStream getResourceAsStream(string name)
		{
			return this.CallMethod<java.io.InputStream>(MethodBase.GetCurrentMethod(), name);
		}

		public virtual java.util.Enumeration<java.net.URL> getResources(string name)
		{
			return this.CallMethod<java.util.Enumeration<java.net.URL>>(MethodBase.GetCurrentMethod(), name);
		}

		public static ClassLoader getSystemClassLoader()
		{
			// Static members have no instance, so only the MethodBase and any arguments go to
			// CallStaticMethod.
			return java.JNI.JavaNativeInterface.CallStaticMethod<ClassLoader>(MethodBase.GetCurrentMethod());
		}

		public static java.net.URL getSystemResource(string name)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<java.net.URL>(MethodBase.GetCurrentMethod(), name);
		}

		public static java.io.InputStream getSystemResourceAsStream(string name)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<java.io.InputStream>(MethodBase.GetCurrentMethod(), name);
		}

		public static java.util.Enumeration<java.net.URL> getSystemResources(string name)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<java.util.Enumeration<java.net.URL>>(MethodBase.GetCurrentMethod(), name);
		}

		public virtual Class loadClass(string name)
		{
			// The public one-argument overload; the protected overload below adds the resolve
			// flag, so the two differ by MethodBase and argument count.
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name);
		}

		protected virtual Class loadClass(string name, bool resolve)
		{
			return this.CallMethod<Class>(MethodBase.GetCurrentMethod(), name, resolve);
		}

		protected static bool registerAsParallelCapable()
		{
			// Static and protected, it returns the bool from Java and passes no class or instance
			// argument.
			return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod());
		}

		protected virtual void resolveClass(Class c)
		{
			// Void Java methods go through CallVoidMethod, which gives nothing back to the caller.
			this.CallVoidMethod(MethodBase.GetCurrentMethod(), c);
		}

		public virtual void setClassAssertionStatus(string className, bool enabled)
		{
			this.CallVoidMethod(MethodBase.GetCurrentMethod(), className, enabled);
		}

		public virtual void setDefaultAssertionStatus(bool enabled)
		{
			this.CallVoidMethod(MethodBase.GetCurrentMethod(), enabled);
		}

		public virtual void setPackageAssertionStatus(string packageName, bool enabled)
		{
			this.CallVoidMethod(MethodBase.GetCurrentMethod(), packageName, enabled);
		}

		protected virtual void setSigners(Class c, object[] signers)
		{
			// signers is an object array handed over as a single argument next to the Class.
			this.CallVoidMethod(MethodBase.GetCurrentMethod(), c, signers);
		}
	}
}
