/*
 * Wraps a Java long object, reading its value through JNI once and caching it, with implicit
 * conversions to and from long.
 */
using System.Reflection;

namespace java.lang
{
	public class Long : Object
	{
		private long? _value;

		protected Long() { }

		public Long(long original) : base(MethodBase.GetCurrentMethod(), original) { }

		protected internal Long(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Long(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public virtual long longValue()
		{
			// "()J" is the JNI descriptor for a no-argument method returning long; J, not L,
			// denotes long.
			return JNI.CallMethod<long>(JavaClass, JavaObject, "longValue", "()J");
		}

		public static implicit operator Long(long value)
		{
			return new Long(value);
		}

		public static implicit operator long(Long javaLong)
		{
			return javaLong.longValue();
		}

		public override System.TypeCode GetTypeCode()
		{
			// Int64 is the .NET type code for a 64-bit long.
			return System.TypeCode.Int64;
		}

		protected override object GetValue()
		{
			if (!this._value.HasValue) {
				// Filled on the first call; later calls return the stored value.
				this._value = this.longValue();
			}
			return this._value.Value;
		}
	}
}
