using System.Collections.Generic;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Enumerator for structures and other columns.
    /// </summary>
    public interface IStructureRecordEnumerator
    {
        /// <summary>
        /// If there were problems during parsing the result contains the error messages.
        /// </summary>
        List<string> ErrorMessages { get; }

        /// <summary>
        /// Gets the current position of the enumerator.
        /// </summary>
        int Current { get; }

        /// <summary>
        /// Gets how many items can be found in this enumerator.
        /// </summary>
        int Maximum { get; }

        /// <summary>
        /// Gets whether the enumerator is at the end.
        /// </summary>
        bool IsEndReached { get; }

        /// <summary>
        /// Gets the number of columns.
        /// </summary>
        int ColumnCount { get; }

        /// <summary>
        /// Gets the number of selected columns.
        /// </summary>
        int SelectedColumnCount { get; }

        /// <summary>
        /// Gets the names of the columns.
        /// </summary>
        /// <returns>Names of the columns.</returns>
        string[] GetColumnNames();

        /// <summary>
        /// Gets or sets the structure columns of this enum.
        /// </summary>
        StructureColumn[] StructureColumns { get; set; }

        /// <summary>
        /// Checks whether this enumerator contains structure columns or not.
        /// </summary>
        bool HasStructureColumn { get; }

        /// <summary>
        /// Checks whether this enumerator contains data columns or not.
        /// </summary>
        bool HasDataColumn { get; }

        /// <summary>
        /// Checks whether this enumerator contains selected structure columns or not.
        /// </summary>
        bool HasSelectedStructureColumn { get; }

        /// <summary>
        /// Checks whether this enumerator contains selected data columns or not.
        /// </summary>
        bool HasSelectedDataColumn { get; }

        /// <summary>
        /// Gets or sets the zero based indexes of structure columns .
        /// </summary>
        int[] ZeroBasedStructureColumnIndexes { get; set; }

        /// <summary>
        /// Gets the one based structure column indexes.
        /// </summary>
        int[] OneBasedStructureColumnIndexes { get; }


        /// <summary>
        /// Gets the structure records.
        /// </summary>
        /// <returns>Structure records.</returns>
        IEnumerable<StructureRecord> GetRecords();
    }
}
