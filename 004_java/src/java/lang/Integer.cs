/*
 * Wraps a Java integer object: values are read through JNI and cached on first use, implicit
 * conversions go both ways, and MAX_VALUE and MIN_VALUE are read from the Java class's static
 * fields on every access.
 */
using System.Reflection;

namespace java.lang
{
	public class Integer : Object
	{
		private int? _value;

		protected Integer() { }

		public Integer(int original) : base(MethodBase.GetCurrentMethod(), original) { }

		/// <summary>
		/// Passes the string with this constructor's MethodBase to the base; the string is not
		/// parsed here.
		/// </summary>
		public Integer(string original) : base(MethodBase.GetCurrentMethod(), original) { }

		protected internal Integer(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Integer(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public static int MAX_VALUE { get {
				// A throwaway instance from the protected parameterless constructor supplies
				// JNIEnv and JavaClass; nothing is cached, so each read repeats the field ID
				// lookup.
				var instance = new Integer();
				// "I" is the JNI type descriptor for int; it must match the Java field's type for
				// the lookup to succeed.
				var valueDescriptor = "I";
				var maxValueFieldId = instance.JNIEnv.GetStaticFieldID(instance.JavaClass, "MAX_VALUE", valueDescriptor);
				return instance.JNIEnv.GetStaticIntField(instance.JavaClass, maxValueFieldId);
			} 
		}

		public static int MIN_VALUE { get {
				var instance = new Integer();
				var valueDescriptor = "I";
				var minValueFieldId = instance.JNIEnv.GetStaticFieldID(instance.JavaClass, "MIN_VALUE", valueDescriptor);
				return instance.JNIEnv.GetStaticIntField(instance.JavaClass, minValueFieldId);
			} 
		}

		public virtual int intValue()
		{
			// "()I" means no arguments and an int result.
			return JNI.CallMethod<int>(JavaClass, JavaObject, "intValue", "()I");
		}

		public static implicit operator Integer(int value)
		{
			return new Integer(value);
		}

		public static implicit operator int(Integer javaInt)
		{
			// A null Integer throws NullReferenceException here.
			return javaInt.intValue();
		}

		public override System.TypeCode GetTypeCode()
		{
			return System.TypeCode.Int32;
		}

		protected override object GetValue()
		{
			if (!this._value.HasValue) {
				// Caches the JNI result in the nullable field; null means not fetched yet.
				this._value = this.intValue();
			}
			return this._value.Value;
		}
	}
}
