/*
 * Wraps a Java boolean object: the value lives on the Java side, is read through a JNI call, and
 * is cached once for later GetValue calls.
 */
using System.Reflection;

namespace java.lang
{
	public class Boolean : Object
	{
		private bool? _value;

		protected Boolean() { }

		/// <summary>
		/// Hands this constructor's MethodBase and the bool to the base constructor.
		/// </summary>
		public Boolean(bool original) : base(MethodBase.GetCurrentMethod(), original) { }

		protected internal Boolean(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Boolean(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

		public virtual bool booleanValue()
		{
			// "()Z" is the JNI descriptor for a no-argument method returning boolean; the name and
			// descriptor must match the Java method exactly.
			return JNI.CallMethod<bool>(JavaClass, JavaObject, "booleanValue", "()Z");
		}

		public static implicit operator Boolean(bool value)
		{
			return new Boolean(value);
		}

		public static implicit operator bool(Boolean javaBoolean)
		{
			// A null Boolean throws NullReferenceException here, since booleanValue is called on
			// it.
			return javaBoolean.booleanValue();
		}

		public override System.TypeCode GetTypeCode()
		{
			return System.TypeCode.Boolean;
		}

		protected override object GetValue()
		{
			// _value starts null; the first call fetches through JNI, and later calls reuse the
			// stored value.
			if (!this._value.HasValue) {
				this._value = this.booleanValue();
			}
			return this._value.Value;
		}
	}
}
