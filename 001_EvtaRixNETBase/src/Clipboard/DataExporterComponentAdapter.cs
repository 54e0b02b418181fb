using System;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Acts like a bridge between an application which would like to export data into a specific application, and a concrete exporter implementation.
    /// This way this class can be used by client applications without knowing the details of the data export implementation.
    /// </summary>
    /// <typeparam name="TExporter">The type of the internal exporter.</typeparam>
    public class DataExporterComponentAdapter<TExporter> : IDataExporterComponentAdapter where TExporter : IDataExporterStrategy, new()
    {
        readonly IStructureDrawingSettings _settings;
        readonly TExporter exporter;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataExporterComponentAdapter{TExporter}" /> class.
        /// </summary>
        /// <param name="settings">The structure drawing settings.</param>
        public DataExporterComponentAdapter(IStructureDrawingSettings settings)
        {
            _settings = settings.CheckNull("settings");
            // A value-type TExporter is never null, so its default is used. A reference type is
            // created with new, so Exporter is never null.
            exporter = default(TExporter) != null ? default(TExporter) : new TExporter();
        }

        protected TExporter Exporter
        {
            get
            {
                return exporter;
            }
        }

        public virtual void CreateNewDataTable(int rows, int cols)
        {
            // The previous table is released first, so repeated calls do not keep earlier tables.
            Exporter.DisposeTable();
            Exporter.CreateTableData(rows, cols);
        }

        protected virtual void CopyStructure(string moleculeString, IMoleculeStringFormat format, int rowIndex, int colIndex)
        {
            // The adapter takes the value first, but the exporter takes row and column first. Keep
            // the order when calling through.
            Exporter.CopyStructureInto(rowIndex, colIndex, moleculeString, format);
        }

        protected virtual void CopyValue(object value, int rowIndex, int colIndex)
        {
            Exporter.CopyValueInto(rowIndex, colIndex, value);
        }

        public virtual void FormatTableCell(CellFormat format, int rowIndex, int colIndex)
        {
            Exporter.FormatTableCell(rowIndex, colIndex, format);
        }

        /// <summary>
        /// Exports the DataTable to clipboard
        /// </summary>
        public virtual void ExportToClipboard()
        {
            Exporter.ExportToClipboard();
        }

        #region IDisposable methods
        public virtual void Dispose()
        {
            Exporter.Dispose();
        }
        #endregion
    }
}
