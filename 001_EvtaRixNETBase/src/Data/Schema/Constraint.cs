/*
 * Describes one table constraint: its name, type and table, the constraint it references if any,
 * foreign-key constraints listed against it, and its columns keyed by string. The two collections
 * are exposed through getter-only properties, so callers fill their contents rather than replace
 * them.
 */
using System.Collections.Generic;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Collections;

namespace EvtaRix.NET.Base.Data.Schema
{
	public class Constraint : IConstraint 
	{		
		public Constraint()
		{
			// Both collections are created here and the four-argument constructor chains to this
			// one, so neither property returns null.
			this.foreignKeyConstraints = new List<IConstraint>();
			this.constraintColumns = new StringKeyedDictionary<IConstraintColumn>();
		}

		public Constraint(ITable table, string name, string constraintType, string tableName) : this() 
		{
			this.Table = table;
			this.Name = name;
			this.ConstraintType = constraintType;
			this.TableName = tableName;			
		}
		
		public ITable Table { get; set; }

		public string Owner { get; set; }
		
		public string Name { get; set; }

		public string ConstraintType { get; set; }

		public string TableName { get; set; }

		public ITable ReferencedTable { get; set; }

		public IList<IConstraint> ForeignKeyConstraints
		{
			get { return foreignKeyConstraints; }
		}

		public IConstraint ReferencedConstraint { get; set; }

		public string ReferencedConstraintName { get; set; }

		public bool HasReferencedConstraint
		{
			// Only the name is tested, so this can be true before ReferencedConstraint holds an
			// object.
			get { return ReferencedConstraintName != null && ReferencedConstraintName.Length > 0; }
		}

		public IDictionary<string, IConstraintColumn> ConstraintColumns
		{
			get { return constraintColumns; }
		}

		IList<IConstraint> foreignKeyConstraints;
		IDictionary<string, IConstraintColumn> constraintColumns;
	}
}
