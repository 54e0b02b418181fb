using System;
using System.Linq;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Represents an exporter that exports data to clipboard from a datagrid.
    /// </summary>        
    public interface IDataExporterComponentAdapter : IDisposable
    {
        /// <summary>
        /// Exports data to clipboard from a datagrid.
        /// </summary>
        void ExportToClipboard();

        /// <summary>
        /// Creates a new <see cref="EvtaRix.NET.Base.View.IDataTable" /> to store data exported from a datagrid.
        /// </summary>
        /// <param name="rows">Number of rows.</param>
        /// <param name="cols">Number of columns</param>
        void CreateNewDataTable(Int32 rows, Int32 cols);

        /// <summary>
        /// Formats a table cell.
        /// </summary>
        /// <param name="format">Format of a table cell.</param>
        /// <param name="rowIndex">Zero-based index of a row.</param>
        /// <param name="colIndex">Zero-based index of a column.</param>
        void FormatTableCell(CellFormat format, int rowIndex, int colIndex);
    }

    /// <summary>
    /// Represents an exporter used to export data to a clipboard from IDataTable.
    /// </summary>
    public interface IDataExporterStrategy : IDisposable
    {
        /// <summary>
        /// Copies the structure into a cell of <see cref="EvtaRix.NET.Base.View.IDataTable" />.
        /// </summary>
        /// <param name="rowIndex">Index of a row.</param>
        /// <param name="colIndex">Index of a column.</param>
        /// <param name="data">Represents a structure.</param>
        /// <param name="format">Format of a molecule.</param>
        void CopyStructureInto(int rowIndex, int colIndex, string data, IMoleculeStringFormat format);

        /// <summary>
        /// Copies a value into a cell of <see cref="EvtaRix.NET.Base.View.IDataTable" />.
        /// </summary>
        /// <param name="rowIndex">Index of a row.</param>
        /// <param name="colIndex">Index of a column.</param>
        /// <param name="value">Represents a value.</param>
        void CopyValueInto(int rowIndex, int colIndex, object value);
        /// <summary>
        /// Creates table data.
        /// </summary>
        /// <param name="rows">Number of rows.</param>
        /// <param name="cols">Number of columns.</param>
        void CreateTableData(int rows, int cols);

        /// <summary>
        /// Disposes all the resources used by the exporter.
        /// </summary>
        void DisposeExporter();

        /// <summary>
        /// Disposes the given <see cref="EvtaRix.NET.Base.View.IDataTable" />.
        /// </summary>
        void DisposeTable();

        /// <summary>
        /// Exports data to clipboard from <see cref="EvtaRix.NET.Base.View.IDataTable" />.
        /// </summary>
        void ExportToClipboard();

        /// <summary>
        /// Formats a cell according to its <see cref="CellFormat" />.
        /// </summary>
        /// <param name="rowIndex">Index of a row.</param>
        /// <param name="colIndex">Index of a column.</param>
        /// <param name="format"><see cref="CellFormat" /> of a cell.</param>
        void FormatTableCell(int rowIndex, int colIndex, CellFormat format);
    }
}
