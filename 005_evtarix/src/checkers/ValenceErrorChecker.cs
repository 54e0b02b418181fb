/*
 * Wraps a Java checker object. Each public constructor hands the base its own MethodBase plus its
 * arguments, either none or the single string Map. The third constructor wraps an existing
 * JNIObjRef.
 */
using java.JNI;
using java.util;

namespace evtarix.checkers
{

	public class ValenceErrorChecker : AbstractStructureChecker
	{

		public ValenceErrorChecker() : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { })
		{
		}



		public ValenceErrorChecker(Map<string, string> parameters) : 
				base(System.Reflection.MethodBase.GetCurrentMethod(), new object [] { parameters })
		{
		}

		protected internal ValenceErrorChecker(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

	} // ValenceErrorChecker

} // evtarix.checkers
