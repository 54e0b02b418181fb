/*
 * Wraps a Java float object whose value is read through JNI on first use and cached, with implicit
 * conversions in both directions.
 */
using System.Reflection;

namespace java.lang
{
	public class Float : Object
	{
		private float? _value;

		protected Float() { }

		public Float(float original) : base(MethodBase.GetCurrentMethod(), original) { }

		protected internal Float(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Float(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public virtual float floatValue()
		{
			// "()F" is the JNI descriptor for a no-argument method returning float.
			return JNI.CallMethod<float>(JavaClass, JavaObject, "floatValue", "()F");
		}

		public static implicit operator Float(float value)
		{
			// Each conversion builds a new Float through the public constructor; no instances are
			// reused.
			return new Float(value);
		}

		public static implicit operator float(Float javaValue)
		{
			return javaValue.floatValue();
		}

		public override System.TypeCode GetTypeCode()
		{
			// Reports Single, the .NET type code for a 32-bit float.
			return System.TypeCode.Single;
		}

		protected override object GetValue()
		{
			if (!this._value.HasValue) {
				// The first call fills the nullable cache; afterwards the stored value is returned
				// without another JNI call.
				this._value = this.floatValue();
			}
			return this._value.Value;
		}
	}
}
