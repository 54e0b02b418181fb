/*
 * Wraps a Java short object: shortValue reads it over JNI, GetValue caches the first result, and
 * implicit operators convert to and from short.
 */
using System.Reflection;

namespace java.lang
{
	public class Short : Object
	{
		private short? _value;

		protected Short() { }

		public Short(short original) : base(MethodBase.GetCurrentMethod(), original) { }

		protected internal Short(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Short(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public virtual short shortValue()
		{
			// "()S" is the JNI descriptor for a no-argument method returning short.
			return JNI.CallMethod<short>(JavaClass, JavaObject, "shortValue", "()S");
		}

		public static implicit operator Short(short value)
		{
			return new Short(value);
		}

		public static implicit operator short(Short javaShort)
		{
			// A null Short throws NullReferenceException, since shortValue is called on it.
			return javaShort.shortValue();
		}

		public override System.TypeCode GetTypeCode()
		{
			// Int16 matches the 16-bit short.
			return System.TypeCode.Int16;
		}

		protected override object GetValue()
		{
			if (!this._value.HasValue) {
				// Only the first call reaches Java; later ones reuse the stored value.
				this._value = this.shortValue();
			}
			return this._value.Value;
		}
	}
}
