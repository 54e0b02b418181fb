using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Data.Schema
{
   /// <summary>
    /// Represents a column.
    /// </summary>
    public interface IColumn
    {
        /// <summary>
        /// Gets or sets the table to which this column belongs.
        /// </summary>
        ITable Table { get; set; }

        /// <summary>
        /// Gets or sets the view to which this column belongs.
        /// </summary>
        IView View { get; set; }

        /// <summary>
        /// Gets the table or the view to which this column belongs.
        /// </summary>
        ITable TableOrView { get; }

        /// <summary>
        /// Gets or sets the name of the table.
        /// </summary>
        String TableName { get; set; }

        /// <summary>
        /// Gets or sets whether the column is allow null or not.
        /// </summary>
        bool AllowNull { get; set; }

        /// <summary>
        /// Gets the length of the column.
        /// </summary>
        int Length { get; set; }

        /// <summary>
        /// Gets or sets the name of the column.
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Gets or sets the display name of the column.
        /// </summary>
        String DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the precision of the column.
        /// </summary>
        int? Precision { get; set; }

        /// <summary>
        /// Gets or sets the scale of the column.
        /// </summary>
        int? Scale { get; set; }

        /// <summary>
        /// Gets or sets the type name used by the underlying DBMS.
        /// </summary>
        String DatabaseTypeName { get; set; }

        /// <summary>
        /// Gets or sets the type of the column.
        /// </summary>
        Type Type { get; set; }

        /// <summary>
        /// Gets the indexes of the column.
        /// </summary>
        IDictionary<string, IIndex> Indexes { get; }

        /// <summary>
        /// Gets whether this column is blob or not.
        /// </summary>
        bool IsBlob { get; }

        /// <summary>
        /// Gets whether the column is clob or not.
        /// </summary>
        bool IsClob { get; }

        /// <summary>
        /// Gets whether the column is numeric or not.
        /// </summary>
        bool IsNumeric { get; }

        /// <summary>
        /// Gets whether the column is integer or not.
        /// </summary>
        bool IsInteger { get; }

        /// <summary>
        /// Gets whether this type is string or not.
        /// </summary>
        bool IsString { get; }

        /// <summary>
        /// Gets or sets whether this column is selected or not.
        /// </summary>
        bool Selected { get; set; }

        /// <summary>
        /// Gets the full name of the column changing its name with '.
        /// </summary>
        /// <returns>Name of the column with changed '.</returns>
        string GetFullNameWithApostrophes();
    }
}
