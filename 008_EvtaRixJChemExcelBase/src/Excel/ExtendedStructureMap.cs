using System;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.Excel
{
    /// <summary>
    /// Contains a structure and some serialized information about its address in an Excel file
    /// with the cell formula present in the cell during the search.
    /// </summary>
    [Serializable()]
    public sealed class ExtendedStructureMap : StructureMap, IEquatable<ExtendedStructureMap>
    {
        private string cellFormula;

        /// <summary>
        /// Initializes an instance of the ExtendedStructureMap class.
        /// </summary>
        /// <param name="structure">The structure to be mapped.</param>
        /// <param name="workbookPath">The name of the workbook which contains the structure.</param>
        /// <param name="worksheetName">The name of the worksheet within the workbook.</param>
        /// <param name="columnIndex">The one-based index of the column in the Microsoft Excel worksheet.</param>
        /// <param name="rowIndex">The one-based index of the row in the Microsoft Excel worksheet.</param>
        /// <exception cref="System.ArgumentNullException">If the structure, workbookPath or worksheetName parameter is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If the columnIndex or rowIndex parameter is out of the allowed bounds.</exception>
        /// <exception cref="System.ArgumentException">If the workbookPath or worksheetName parameter is empty.</exception>
        public ExtendedStructureMap(Structure structure, string workbookPath, string worksheetName, int columnIndex, int rowIndex)
            : base(structure, workbookPath, worksheetName, columnIndex, rowIndex)
        {
        }

        /// <summary>
        /// Gets or sets the formula present in the Excel cell during the search.
        /// </summary>
        public string CellFormula
        {
            get
            {
                return this.cellFormula;
            }
            set
            {
                this.cellFormula = value;
            }
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current ExtendedStructureMap.</param>
        /// <returns>True if the specified object is equal to the current ExtendedStructureMap; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as ExtendedStructureMap);
        }

        /// <summary>
        /// Determines whether the specified ExtendedStructureMap is equal to the current ExtendedStructureMap.
        /// </summary>
        /// <param name="other">The ExtendedStructureMap to compare with the current ExtendedStructureMap.</param>
        /// <returns>True if the specified ExtendedStructureMap is equal to the current ExtendedStructureMap; otherwise, false.</returns>
        public bool Equals(ExtendedStructureMap other)
        {
            bool result = base.Equals(other);
            return result && string.Equals(this.cellFormula, other.CellFormula);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current ExtendedStructureMap.</returns>
        public override int GetHashCode()
        {
            int result = base.GetHashCode();

            if (!string.IsNullOrEmpty(this.cellFormula))
            {
                return result * this.cellFormula.GetHashCode();
            }

            return result;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>The current object represented by string.</returns>
        public override string ToString()
        {
            string result = base.ToString();

            if (!string.IsNullOrEmpty(this.cellFormula))
            {
                return string.Format("{0}, CellFormula = {1}", result, this.cellFormula);
            }

            return result;
        }
    }
}
