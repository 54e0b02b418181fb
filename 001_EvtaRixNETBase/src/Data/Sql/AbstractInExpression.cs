/*
 * Builds a SQL IN clause for one column: the base class supplies the SQL builder that formats the
 * column name, and each subclass writes its own element values through AppendElementString.
 */
using System.Collections.Generic;
using System.Text;
using EvtaRix.NET.Base.Data.Sql;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Sql
{
	public abstract class AbstractInExpression<TSqlBuilder, TElements>
		: SqlExpression<TSqlBuilder>, IInExpression
		where TSqlBuilder : ISqlBuilder, new ()
	{
		protected abstract void AppendElementString (StringBuilder builder, int i);

		protected AbstractInExpression (string columnName,	IEnumerable<TElements> elements) : base()
		{
			this.columnName = columnName.CheckNullOrEmpty ("columnName");

			elements.CheckNull ("elements");

			// The elements are copied into a private list, so later changes to the caller's
			// sequence don't alter the clause; an empty sequence is rejected, which is why IsValid
			// can return true.
			this.elements = new List<TElements> (elements);

			if (this.elements.Count <= 0) {
				throw new System.ArgumentException ("elements should contain at least one element");
			}
		}
		
		#region IInExpressionElement<TElements> Members

		public string ColumnName {
			get { return columnName; }
		}

		public IEnumerable<TElements> Elements {
			get { return elements; }
		}

		#endregion

		#region ISqlExpression Members

		public override string Build ()
		{
			StringBuilder builder = new StringBuilder();

			builder.AppendFormat ("{0} IN (", this.SqlBuilder.GetColumnNameInWhereClause(columnName));

			for (int i = 0; i < elements.Count; i++) {				
				AppendElementString (builder, i);
				
				// Commas go only between elements: three elements give col IN (a,b,c) with no
				// trailing comma.
				if (i < elements.Count-1) {
					builder.Append (",");
				}
			}
			
			builder.Append (")");
			
			return builder.ToString ();
		}

		public override bool IsValid ()
		{
			return true;
		}

		#endregion

		#region Fields

		string columnName;
		List<TElements> elements;

		#endregion
	}
}
