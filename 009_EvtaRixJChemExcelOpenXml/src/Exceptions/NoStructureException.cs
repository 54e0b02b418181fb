namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    using JChemExcel.OpenXml.Resources;
    using System;

    /// <summary>
    /// Represents errors that occur when parsing cell data, but no parsable
    /// representation (eg. smiles) found.
    /// </summary>
    [Serializable]
    public class NoStructureException : ApplicationException
    {
        public NoStructureException(int row, int column)
            : base(String.Format(Exceptions.NoStructure, row + 1, column + 1))
        {
            this.Row = row;
            this.Column = column;
        }
        
        /// <summary>
        /// For a cell of a workbook file; the indexes are 1-based.
        /// </summary>
        public NoStructureException(string filePath, string worksheetName, int columnIndex, int rowIndex)
            : this(rowIndex - 1, columnIndex - 1)
        {
        }

        /// <summary>
        /// The column of cell where the exception happened. Zero based.
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        ///  The row of cell where the exception happened. Zero based.
        /// </summary>
        public int Row { get; set; }
    }
}
