namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Represents information about a constraint column.
    /// </summary>
    public interface IConstraintColumn
    {
        /// <summary>
        /// Gets or sets the owner of the constraint data.
        /// </summary>
        string Owner { get; set; }

        /// <summary>
        /// Gets or sets the name of the constraint.
        /// </summary>
        string ContraintName { get; set; }

        /// <summary>
        /// Gets or sets the name of the table which this constraint belongs to.
        /// </summary>
        string TableName { get; set; }

        /// <summary>
        /// Gets or sets the name of the column.
        /// </summary>
        string ColumnName { get; set; }

        /// <summary>
        /// Gets the key which identifies this instance.
        /// </summary>
        string Key { get; }
    }
}
