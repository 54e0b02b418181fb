/*
 * Pairs each LogicalCondition with its SQL keyword, AND first and then OR, in a list built once by
 * the static constructor.
 */
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data.Sql
{	
	public static class LogicalConditionHelper
	{
		static List<KeyValuePair<LogicalCondition, string>> logicalConditionTypes;

		static LogicalConditionHelper()
		{
			logicalConditionTypes = new List <KeyValuePair<LogicalCondition, string>> ();
			logicalConditionTypes.Add (new KeyValuePair<LogicalCondition, string> (LogicalCondition.AND, "AND"));
			logicalConditionTypes.Add (new KeyValuePair<LogicalCondition, string> (LogicalCondition.OR, "OR"));
		}

		public static IEnumerable<KeyValuePair<LogicalCondition, string>> LogicalConditionTypes
		{
			// The stored list itself is returned, not a copy.
			get { return logicalConditionTypes; }
		}
	}
}
