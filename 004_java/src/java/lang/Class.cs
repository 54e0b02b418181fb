/*
 * Wraps a Java class object, forwarding name queries, field lookup, class-loader access and static
 * forName lookups to the JVM through JNI. Most members pass an explicit method name and JNI
 * descriptor, while getTypeName passes its own MethodBase instead. newInstance chains
 * getCanonicalName and a .NET type lookup before calling into Java.
 */
using System;
using System.Reflection;

namespace java.lang
{
	public class Class : Object
	{
		/// <summary>
		/// JNI-style slash-separated name used as the target class for the static forName calls.
		/// </summary>
		internal const string ClassName = "java/lang/Class";

		protected internal Class() { }

		protected internal Class(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Class(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public virtual string getCanonicalName()
		{
			return JNI.CallMethod<string>(JavaClass, JavaObject, "getCanonicalName", "()Ljava/lang/String;");
		}

		public virtual ClassLoader getClassLoader()
		{
			return JNI.CallMethod<ClassLoader>(JavaClass, JavaObject, "getClassLoader", "()Ljava/lang/ClassLoader;");
		}

		public virtual java.lang.reflect.Field[] getFields()
		{
			return JNI.CallMethod<java.lang.reflect.Field[]>(JavaClass, JavaObject, "getFields", "()[Ljava/lang/reflect/Field;");
		}

		public virtual string getName()
		{
			return JNI.CallMethod<string>(JavaClass, JavaObject, "getName", "()Ljava/lang/String;");
		}

		public virtual string getTypeName()
		{
			return this.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public static Class forName(string className)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<Class>(ClassName, "forName", "(Ljava/lang/String;)Ljava/lang/Class;", className);
		}

		public static Class forName(string className, bool initialize, ClassLoader classLoader)
		{
			// In the descriptor, Z marks the bool parameter; the arguments follow the descriptor
			// order: name, initialize flag, loader.
			return java.JNI.JavaNativeInterface.CallStaticMethod<Class>(ClassName, "forName", "(Ljava/lang/String;ZLjava/lang/ClassLoader;)Ljava/lang/Class;", className, initialize, classLoader);
		}

		public virtual Object newInstance()
		{
			string name = getCanonicalName();
			// The canonical name is mapped to a .NET type, which is then passed to the call as the
			// type for the result.
			Type dotnetType = JNI.GetType(name);
			// A direct cast, so a non-null result that is not a java.lang.Object throws
			// InvalidCastException.
			return (Object)JNI.CallMethod(dotnetType, JavaClass, this.JavaObject, "newInstance", "()Ljava/lang/Object;");
		}
	}
}
