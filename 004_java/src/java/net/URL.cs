/*
 * Wraps a Java URL. The four public constructors forward their arguments, with their own
 * MethodBase, to the base constructor, and openStream forwards the same way and returns an
 * InputStream wrapper.
 */
using java.io;
using java.lang;
using java.net;
using System.Reflection;
using java.JNI;

namespace java.net
{
	public class URL
		: java.lang.Object,
		java.io.Serializable
	{
		protected URL()
		{
		}
		
		protected internal URL(JNIObjRef javaObject) : base(javaObject){/* needed by the JNIObjWrapper factory! */ }
		protected internal URL(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
	
		public URL(string spec)
			: base(MethodInfo.GetCurrentMethod(), spec)
		{
		}

		public URL(string protocol, string host, int port, string file)
			: base(MethodInfo.GetCurrentMethod(), protocol, host, port, file)
		{
		}

		public URL(string protocol, string host, string file)
			: base(MethodInfo.GetCurrentMethod(), protocol, host, file)
		{
		}

		/// <summary>
		/// The context is another URL wrapper, passed through as an argument object beside the spec
		/// string.
		/// </summary>
		public URL(URL context, string spec)
			: base(MethodInfo.GetCurrentMethod(), context, spec)
		{
		}

		public virtual InputStream openStream()
		{
			return CallMethod<InputStream>(MethodInfo.GetCurrentMethod());
		}

	}
}
