using java.JNI;
using java.util;

namespace evtarix.checkers
{

	/// <summary>
	/// Derives from AtomChecker, as the other atom checkers do, rather than directly from
	/// AbstractStructureChecker.
	/// </summary>
	public class ValencePropertyChecker : AtomChecker
	{

		/// <summary>
		/// Creates the Java checker through the no-argument constructor, with no parameter map.
		/// </summary>
		public ValencePropertyChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}



		/// <summary>
		/// Forwards the string map as the only argument. Any meaning of the keys is decided in
		/// Java.
		/// </summary>
		public ValencePropertyChecker(Map<string, string> parameters) : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { parameters })
		{
		}

		/// <summary>
		/// Adopts a Java reference that already exists.
		/// </summary>
		protected internal ValencePropertyChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // ValencePropertyChecker

} // evtarix.checkers
