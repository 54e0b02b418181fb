using System;
using System.Reflection;
using java.JNI;
using java.lang;
using Object = java.lang.Object;

namespace java.io
{
	public partial class JniObjectInputStream : ObjectInputStream
	{
		#region Member Variables
		/// <summary>
		/// Kept so subclasses can reach the loader used to resolve classes read from the stream.
		/// </summary>
		private ClassLoader _classLoader;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor for JNIProxy.
		/// </summary>
		protected JniObjectInputStream()
		{
		}

		/// <summary>
		/// Builds the platform object directly rather than through the base MethodBase path, since
		/// the platform constructor takes the stream and a class loader.
		/// </summary>
		public JniObjectInputStream(InputStream @in, ClassLoader classLoader)
		{
			// Both arguments are checked first because their platform objects are read when the
			// object is created.
			if (@in == null)
            {
                throw new ArgumentNullException("in");
            }

			if (classLoader == null)
			{
				throw new ArgumentNullException("classLoader");
			}

			this._classLoader = classLoader;
			// JavaClass comes from GetJavaClassName, so the lookup targets the custom platform
			// class.
			JNIMethodIdRef methodId = JNIEnv.GetMethodId(this.JavaClass, "<init>", "(Ljava/io/InputStream;Ljava/lang/ClassLoader;)V");
			this.JavaObject = JNIEnv.NewObject(this.JavaClass, methodId, new JValue { l = @in.JavaObject.getUnsafe() }, new JValue { l = classLoader.JavaObject.getUnsafe() });
		}

		protected internal JniObjectInputStream(JNIObjRef javaObject)
			: base(javaObject)
		{
		}

		protected internal JniObjectInputStream(MethodBase methodBase, params object[] param)
			: base(methodBase, param)
		{
		}
		#endregion

		#region Overrides of JNIProxy
		/// <summary>
		/// The platform class the bridge uses for this wrapper and its subclasses.
		/// </summary>
		public override string GetJavaClassName()
		{
			return @"com/evtarix/jni/JniObjectInputStream";
		}
		#endregion

		#region Properties
		protected virtual ClassLoader ClassLoader
		{
			get
			{
				return this._classLoader;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reads objects and rewraps each result as TObject; TObject needs a public parameterless
	/// constructor and a non-public one taking JNIObjRef.
	/// </summary>
	public class JniObjectInputStream<TObject> : JniObjectInputStream where TObject : Object, new()
	{
		#region Constructor
		/// <summary>
		/// Constructor for JNIProxy.
		/// </summary>
		protected JniObjectInputStream()
		{
		}

		/// <summary>
		/// A TObject is created only to get its platform class loader; a null class or loader makes
		/// the base throw ArgumentNullException.
		/// </summary>
		public JniObjectInputStream(InputStream @in)
			: base(@in, new TObject().getClass()?.getClassLoader())
		{
			// The base constructor already threw for a null stream, so this check is not reached
			// with null.
			if (@in == null)
			{
				throw new ArgumentNullException("in");
			}
		}
		
		protected internal JniObjectInputStream(java.JNI.JNIObjRef javaObject)
			: base(javaObject)
		{
		}

		protected internal JniObjectInputStream(MethodBase methodBase, params object[] param)
			: base(methodBase, param)
		{
		}
		#endregion

		#region JniObjectOutputStream Member

		public override Object readObject()
		{
			// A null result from the stream is returned as null.
			Object obj = base.readObject();
			if (obj == null)
			{
				return null;
			}
			// HACK: We have to create the correct instance of the TObject class, and
			//       already there we either need the constructor to be public or there
			//       is a marginal overhead for calling by reflection. For this reason the
			//       only way is to use the JNI object as the instance is incompletely
			//       created, while the underlying JNI object is fine.
			return typeof (TObject).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, new[]{typeof (java.JNI.JNIObjRef)}, null).Invoke(new object[] {obj.JavaObject}) as Object;
		}
		#endregion
	}
}
