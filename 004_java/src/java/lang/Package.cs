/*
 * Java package wrapper with no members of its own; its constructors only forward to Object.
 */
using System.Reflection;

namespace java.lang
{
	public class Package : Object
	{
		protected Package() { }

		protected internal Package(JNI.JNIObjRef javaObject) : base(javaObject) { }

		protected internal Package(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
	}
}
