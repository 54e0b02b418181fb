using System;
using System.Collections.Generic;
namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
   /// Represents a constraint.
    /// </summary>
    /// <remarks>Constraint is like a foreign key.</remarks>
    public interface IConstraint
    {
        /// <summary>
        /// Gets or sets the table which owns this constraint.
        /// </summary>
        ITable Table { get; set; }
       /// <summary>
       /// Gets or sets the owner of the table
       /// </summary>
        String Owner { get; set; }

       /// <summary>
       /// Gets or sets the name of the constraint.
       /// </summary>
        String Name { get; set; }

       /// <summary>
       /// Gets or sets the type of the constraint.
       /// </summary>
        String ConstraintType { get; set; }

       /// <summary>
       /// Gets or sets the table.
       /// </summary>
        String TableName { get; set; }

       /// <summary>
       /// Gets or sets the table to which the constraint references.
       /// </summary>
        ITable ReferencedTable { get; set; }

        /// <summary>
       /// Gets or sets the constraint to which the constraint references.
        /// </summary>
        IConstraint ReferencedConstraint { get; set; }

       /// <summary>
       /// Gets or sets the name of the constraint to which the constraint references.
       /// </summary>
        String ReferencedConstraintName { get; set; }

       /// <summary>
       /// Gets whether the constraint has any referenced constraint or not.
       /// </summary>
        Boolean HasReferencedConstraint { get; }

       /// <summary>
       /// Gets the list of the foreign key constraints referencing this constraint.
       /// </summary>
        IList<IConstraint> ForeignKeyConstraints { get; }

        /// <summary>
        /// Gets the <see cref="IConstraintColumn" />s for this constraint.
        /// </summary>
        IDictionary<string, IConstraintColumn> ConstraintColumns { get; }
    }
}
