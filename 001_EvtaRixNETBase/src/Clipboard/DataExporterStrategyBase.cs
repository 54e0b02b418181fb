using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Encapsulates the basic methods to export a DataTable to a COM based application
    /// </summary>
    public abstract class DataExporterStrategyBase : IDataExporterStrategy
    {
        public abstract void CreateTableData(int rows, int cols);
        public abstract void ExportToClipboard();
        public abstract void CopyStructureInto(int rowIndex, int colIndex, string data, IMoleculeStringFormat format);
        public abstract void CopyValueInto(int rowIndex, int colIndex, object value);
        public abstract void FormatTableCell(int rowIndex, int colIndex, CellFormat format);

        protected abstract void GetTable(ref object tableData);
        protected abstract void GetExporter(ref object exporter);

        /// <summary>
        /// Release errors are ignored. On success the caller's reference is set to null.
        /// </summary>
        protected virtual void SafetyReleaseCOMObject<T>(ref T com) where T : class
        {
            try
            {
                if (com != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(com);
                    com = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Releases the resources, which are in use by table instance.
        /// </summary>
        public virtual void DisposeTable()
        {
            try
            {
                object exTable = null;
                // Any failure while fetching or releasing the table is ignored, so Dispose always
                // goes on to the exporter.
                GetTable(ref exTable);
                SafetyReleaseCOMObject(ref exTable);
            }
            catch { }
        }

        /// <summary>
        /// Releases the resources, which are in use by exporter instance.
        /// </summary>
        public virtual void DisposeExporter()
        {
            try
            {
                object exporter = null;
                GetExporter(ref exporter);
                SafetyReleaseCOMObject(ref exporter);
            }
            catch { }
        }

        public virtual void Dispose()
        {
            // The table is released before the exporter.
            DisposeTable();
            DisposeExporter();
        }
    }
}
