/*
 * Wraps a Java byte object whose value is read over JNI, cached after the first GetValue, and
 * converted implicitly to and from byte.
 */
using System.Reflection;

namespace java.lang
{
	public class Byte : Object
	{
		private byte? _value;

		protected Byte() { }

		public Byte(byte original) : base(MethodBase.GetCurrentMethod(), original) { }

		protected internal Byte(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Byte(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public virtual byte byteValue()
		{
			// "()B" is the JNI descriptor for a no-argument method returning byte.
			return JNI.CallMethod<byte>(JavaClass, JavaObject, "byteValue", "()B");
		}

		public static implicit operator Byte(byte value)
		{
			// Each conversion builds a new Byte through the public constructor; no instance is
			// reused.
			return new Byte(value);
		}

		public static implicit operator byte(Byte javaByte)
		{
			// A null Byte throws NullReferenceException, since byteValue is called on it.
			return javaByte.byteValue();
		}

		public override System.TypeCode GetTypeCode()
		{
			return System.TypeCode.Byte;
		}

		protected override object GetValue()
		{
			if (!this._value.HasValue) {
				// A null cache means not fetched yet; after this assignment no further JNI call is
				// made.
				this._value = this.byteValue();
			}
			return this._value.Value;
		}
	}
}
