/*
 * Declares a MolSearch subtype with no members of its own. Every call is inherited and goes to the
 * wrapped object created through the MolSearch constructor.
 */
using System.Reflection;
using java.JNI;
#pragma warning disable CS0067,CS0108,CS0109,CS0219,CS0649,CS0693,CS0824,
namespace evtarix.sss.search
{
	public class StandardizedMolSearch : MolSearch
	{
		public StandardizedMolSearch() : base(MethodBase.GetCurrentMethod()) { }

		protected internal StandardizedMolSearch(JNIObjRef javaObject) : base(javaObject) { }
		protected internal StandardizedMolSearch(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
	}
}
