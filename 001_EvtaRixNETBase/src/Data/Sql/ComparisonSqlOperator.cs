/*
 * Keeps a static map from comparison symbols such as = and <= to ComparisonSqlOperatorType values,
 * filled once by the static constructor; only the symbols are exposed.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data.Sql
{
	public class ComparisonSqlOperator
	{
		static Dictionary<string, ComparisonSqlOperatorType> comparisonSqlFunctionTypeNames;

		static ComparisonSqlOperator ()
		{
			comparisonSqlFunctionTypeNames = new Dictionary<string, ComparisonSqlOperatorType>();			
			comparisonSqlFunctionTypeNames.Add ("=", ComparisonSqlOperatorType.Equals);
			comparisonSqlFunctionTypeNames.Add ("<>", ComparisonSqlOperatorType.LessAndGreater);
			comparisonSqlFunctionTypeNames.Add ("<", ComparisonSqlOperatorType.Less);
			comparisonSqlFunctionTypeNames.Add ("<=", ComparisonSqlOperatorType.LessOrEquals);
			comparisonSqlFunctionTypeNames.Add (">", ComparisonSqlOperatorType.Greater);
			comparisonSqlFunctionTypeNames.Add (">=", ComparisonSqlOperatorType.GreaterOrEquals);
		}

		public static List<string> ComparisonSqlFunctionTypeNames
		{
			// A new list is built on each read, so callers can change it without touching the map.
			get { return new List<string>(comparisonSqlFunctionTypeNames.Keys); }
		}
	}
}
