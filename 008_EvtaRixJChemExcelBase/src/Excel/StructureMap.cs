using System;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.Excel
{
    /// <summary>
    /// Contains a structure and some serialized information about its address in an Excel file.
    /// </summary>
    [Serializable()]
    public class StructureMap : IEquatable<StructureMap>
    {
        private readonly Structure structure;
        private readonly string workbookPath;
        private readonly string worksheetName;
        private readonly int columnIndex;
        private readonly int rowIndex;

        /// <summary>
        /// Initializes an instance of the StructureMap class.
        /// </summary>
        /// <param name="structure">The structure to be mapped.</param>
        /// <param name="workbookPath">The name of the workbook which contains the structure.</param>
        /// <param name="worksheetName">The name of the worksheet within the workbook.</param>
        /// <param name="columnIndex">The one-based index of the column in the Microsoft Excel worksheet.</param>
        /// <param name="rowIndex">The one-based index of the row in the Microsoft Excel worksheet.</param>
        /// <exception cref="System.ArgumentNullException">If the structure, workbookPath or worksheetName parameter is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If the columnIndex or rowIndex parameter is out of the allowed bounds.</exception>
        /// <exception cref="System.ArgumentException">If the workbookPath or worksheetName parameter is empty.</exception>
        public StructureMap(Structure structure, string workbookPath, string worksheetName, int columnIndex, int rowIndex)
        {
            this.structure = structure.CheckNull("structure");
            this.workbookPath = workbookPath.CheckNullOrEmpty("workbookPath");
            this.worksheetName = worksheetName.CheckNullOrEmpty("worksheetName");
            RangeIndex.EntireRange.CheckIfInRange(columnIndex, rowIndex);
            this.columnIndex = columnIndex;
            this.rowIndex = rowIndex;
        }

        /// <summary>
        /// Gets the structure.
        /// </summary>
        public Structure Structure
        {
            get
            {
                return this.structure;
            }
        }

        /// <summary>
        /// Gets the full path of the Workbook which contains the structure.
        /// </summary>
        public string WorkbookPath
        {
            get
            {
                return this.workbookPath;
            }
        }

        /// <summary>
        /// Gets the name of the worksheet within the workbook.
        /// </summary>
        public string WorksheetName
        {
            get
            {
                return this.worksheetName;
            }
        }

        /// <summary>
        /// Gets the one-based index of the column in the Microsoft Excel worksheet.
        /// </summary>
        public int ColumnIndex
        {
            get
            {
                return this.columnIndex;
            }
        }

        /// <summary>
        /// Gets the one-based index of the row in the Microsoft Excel worksheet.
        /// </summary>
        public int RowIndex
        {
            get
            {
                return this.rowIndex;
            }
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>True if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as StructureMap);
        }

        /// <summary>
        /// Determines whether the specified StructureMap is equal to the current StructureMap.
        /// </summary>
        /// <param name="other">The StructureMap to compare with the current StructureMap.</param>
        /// <returns>True if the specified StructureMap is equal to the current StructureMap; otherwise, false.</returns>
        public virtual bool Equals(StructureMap other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            return this.structure.Equals(other.Structure) &&
                this.workbookPath.Equals(other.WorkbookPath) &&
                this.worksheetName.Equals(other.WorksheetName) &&
                this.columnIndex.Equals(other.ColumnIndex) &&
                this.rowIndex.Equals(other.RowIndex);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current StructureMap.</returns>
        public override int GetHashCode()
        {
            return this.structure.GetHashCode() *
                this.workbookPath.GetHashCode() *
                this.worksheetName.GetHashCode() *
                this.columnIndex.GetHashCode() *
                this.rowIndex.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>The current object represented by string.</returns>
        public override string ToString()
        {
            return string.Format("WorkbookPath = {0}, WorksheetName = {1}, ColumnIndex = {2}, RowIndex = {3}, Smiles = {4}",
                this.workbookPath,
                this.worksheetName,
                this.columnIndex,
                this.rowIndex,
                this.structure.ToString());
        }
    }
}
