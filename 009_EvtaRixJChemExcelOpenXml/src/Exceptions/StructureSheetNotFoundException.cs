namespace EvtaRix.JChemExcel.OpenXml.Exceptions
{
    using JChemExcel.OpenXml.Resources;
    using System;

    /// <summary>
    /// Represents errors that occur when the structure sheet is not found.
    /// </summary>
    [Serializable]
    public class StructureSheetNotFoundException : ApplicationException
    {
        /// <summary>
        /// Creates instance.
        /// </summary>
        /// <param name="structureSheetName">The structure sheet not found.</param>
        public StructureSheetNotFoundException(string structureSheetName)
            : base(String.Format(Exceptions.StructureSheetNotFound, structureSheetName))
        {
            this.StructureSheetName = structureSheetName;
        }
        
        /// <summary>
        /// The name of not found structure sheet.
        /// </summary>
        public string StructureSheetName { get; set; }
    }
}
