/*
 * BondChecker subclass that declares only the same two pass-through constructors used across these
 * checker classes.
 */
using evtarix.struc;
using java.util;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class QueryBondChecker : BondChecker
	{

		public QueryBondChecker() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		internal protected QueryBondChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

	}

}
