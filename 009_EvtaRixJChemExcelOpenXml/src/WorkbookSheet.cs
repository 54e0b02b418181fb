using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using EvtaRix.JChemExcel.OpenXml.Exceptions;
using EvtaRix.JChemExcel.OpenXml.Resources;

namespace EvtaRix.JChemExcel.OpenXml
{
    /// <summary>
    /// Represents the sheet (or tab) element of a workbook (a workbook sheet)
    /// </summary>
    public class WorkbookSheet
        : Sheet
    {

        #region Constructor

        /// <summary>
        /// Initializes a new WorkbookSheet instance from a workbook sheet identifier
        /// </summary>
        /// <param name="id">The workbook sheet identifier</param>
        /// <exception cref="ArgumentNullException"/>
        internal WorkbookSheet(string id)
            : this( id, 2, WorkbookTexts.DefaultWorksheetName ) { }


        /// <summary>
        /// Initializes a new WorkbookSheet instance from a workbook sheet
        /// identifier, a sheet integer identifier and a sheet name
        /// </summary>
        /// <param name="id">The workbook sheet identifier</param>
        /// <param name="sheetId">A sheet integer identifier</param>
        /// <param name="name">A sheet name</param>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="InvalidWorksheetIdException"/>
        internal WorkbookSheet(string id, int sheetId, string name)
            : base()
        {
            if (String.IsNullOrEmpty( id ))
                throw new ArgumentNullException( "id" );

            if (sheetId < 2)
                throw new InvalidWorksheetIdException( "Sheet identifier must be greater than 1" );

            Id = new StringValue( id );
            SheetId = new UInt32Value( (uint)sheetId );
            Name = new StringValue( name );
            State = DocumentFormat.OpenXml.Spreadsheet.SheetStateValues.Visible;
        }
      
        #endregion

        #region Main Methods

        /// <summary>
        /// Gets the spreadsheet sheets part from a workbook part. If there is no sheet element in the
        /// specified workbook part a new sheet element will be automatically created.
        /// </summary>
        /// <param name="workbookPart">A spreadsheet workbook part</param>
        /// <returns>The spreadsheet sheet element</returns>
        internal static global::DocumentFormat.OpenXml.Spreadsheet.Sheets GetSheetsPart(WorkbookPart workbookPart)
        {
            global::DocumentFormat.OpenXml.Spreadsheet.Sheets sheetsPart = null;

            // get the sheets from the workbook...
            try
            {
                sheetsPart = workbookPart.Workbook.Sheets;
            }
            catch { }

            if (sheetsPart == null)
                // automatically create sheets part, if not exists...
                sheetsPart = workbookPart.Workbook.AppendChild( new global::DocumentFormat.OpenXml.Spreadsheet.Sheets() );

            return sheetsPart;
        }

        /// <summary>
        /// Gets a worksheet part by a name
        /// </summary>
        /// <param name="workbookPart">A spreadsheet workbook part</param>
        /// <param name="name">The name of the worksheet part</param>
        /// <returns>A spreadsheet worksheetpart</returns>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="InvalidSheetNameException"/>
        public static global::DocumentFormat.OpenXml.Packaging.WorksheetPart GetWorksheetPart(WorkbookPart workbookPart, String name)
        {
            if (workbookPart == null)
                throw new ArgumentNullException("workbookPart");

            if (String.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            global::DocumentFormat.OpenXml.Spreadsheet.Sheet sheet = GetSheet(workbookPart, name);
            // sheet identifier from workbook part is required only, no need references to part...
            string id = sheet.Id;
            // get a worksheet part instance containing the sheet...
            return (global::DocumentFormat.OpenXml.Packaging.WorksheetPart)workbookPart.GetPartById(id);
        }

        /// <summary>
        /// Returns the element containing a sheet name from a workbook part
        /// </summary>
        /// <param name="workbookPart">A spreadsheet workbook part</param>
        /// <param name="name">The name of the sheet that we are looking for</param>
        /// <returns>The spreadsheet sheet element</returns>
        public static global::DocumentFormat.OpenXml.Spreadsheet.Sheet GetSheet(WorkbookPart workbookPart,String name)
        {
            if (workbookPart == null)
                throw new ArgumentNullException("workbookPart");

            if (String.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            using (IEnumerator<OpenXmlElement> sheets = workbookPart.Workbook.Sheets.GetEnumerator())
            {
                global::DocumentFormat.OpenXml.Spreadsheet.Sheet sheet;
                while (sheets.MoveNext())
                {
                    sheet = (global::DocumentFormat.OpenXml.Spreadsheet.Sheet)sheets.Current;
                    if ((string)sheet.Name == name)
                        return sheet;
                }
            }

            throw new InvalidSheetNameException( name );
        }

        /// <summary>
        /// Create an empty sheet element
        /// </summary>
        /// <param name="workbookPart">The workbook part containing the sheet</param>
        /// <returns>An empty sheet instance</returns>
        internal static Sheet CreateEmptySheet(WorkbookPart workbookPart)
        {
            return CreateEmptySheet( workbookPart, String.Empty );
        }

        /// <summary>
        /// Create an empty sheet element
        /// </summary>
        /// <param name="workbookPart">The workbook part containing the sheet</param>
        /// <param name="sheetName">The name of the sheet</param>
        /// <returns>An empty sheet instance</returns>
        internal static Sheet CreateEmptySheet(WorkbookPart workbookPart, String sheetName)
        {
            global::DocumentFormat.OpenXml.Spreadsheet.Sheets sheets = GetSheetsPart( workbookPart );
            global::DocumentFormat.OpenXml.Packaging.WorksheetPart part;
            WorkbookSheet sheet;

            part = workbookPart.AddNewPart<global::DocumentFormat.OpenXml.Packaging.WorksheetPart>( OpenXmlApi.CreateNewPartId( workbookPart ) );
            part.Worksheet = new WorkbookWorksheet();
            int sheetId = (int)GetUniqueSheetId( workbookPart );

            if (String.IsNullOrEmpty( sheetName ))
                // automatically create sheet instance, named after its identifier...
                sheet = new WorkbookSheet( workbookPart.GetIdOfPart( part ), sheetId, "Sheet" + sheetId );
            else
                sheet = new WorkbookSheet( workbookPart.GetIdOfPart( part ), sheetId, sheetName );

            sheets.Append( sheet );

            return sheet;
        }

        /// <summary>
        /// Removes sheet data from a workbook part
        /// </summary>
        /// <param name="workbookPart">A spreadsheet workbook part</param>
        /// <param name="sheet">The sheet</param>
        internal static void CleanWorksheet( WorkbookPart workbookPart, Sheet sheet )
        {                        
            IEnumerable<global::DocumentFormat.OpenXml.Packaging.PivotTableCacheDefinitionPart> pivotTableDefinitionParts = workbookPart.PivotTableCacheDefinitionParts;
            Dictionary<global::DocumentFormat.OpenXml.Packaging.PivotTableCacheDefinitionPart, string> pairs = new Dictionary<global::DocumentFormat.OpenXml.Packaging.PivotTableCacheDefinitionPart, string>();
            global::DocumentFormat.OpenXml.Packaging.PivotTableCacheDefinitionPart part;
            PivotCacheDefinition definition;
            IEnumerable<CacheSource> sources;
            KeyValuePair<global::DocumentFormat.OpenXml.Packaging.PivotTableCacheDefinitionPart, string> pair;

            // collect pivot table cache definition parts and sheet names...
            using (IEnumerator<global::DocumentFormat.OpenXml.Packaging.PivotTableCacheDefinitionPart> enumerator1 = pivotTableDefinitionParts.GetEnumerator())
            {
                while (enumerator1.MoveNext())
                {
                    part = enumerator1.Current;
                    definition = part.PivotCacheDefinition;

                    sources = definition.Descendants<CacheSource>().
                        Where<CacheSource>( s => s.WorksheetSource.Sheet == sheet.Name );
                    if (sources.Count() <= 0)
                        continue;

                    pairs.Add( part, part.ToString() );
                }
            }

            // remove pivot table cache definition parts...
            using (Dictionary<global::DocumentFormat.OpenXml.Packaging.PivotTableCacheDefinitionPart, string>.Enumerator enumerator = pairs.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    pair = enumerator.Current;
                    workbookPart.DeletePart( pair.Key );
                }

            // remove defined names...
            DefinedNames definedNames = workbookPart.Workbook.Descendants<DefinedNames>().FirstOrDefault();
            if (definedNames != null)
            {
                using (IEnumerator<OpenXmlElement> enumerator1 = definedNames.ToList().GetEnumerator())
                {
                    global::DocumentFormat.OpenXml.Spreadsheet.DefinedName definedName;
                    while (enumerator1.MoveNext())
                    {
                        definedName = (global::DocumentFormat.OpenXml.Spreadsheet.DefinedName)enumerator1.Current;
                        if (definedName.Text.Contains(sheet.Name + "!"))
                            definedName.Remove();
                    }
                }
            }

            // remove calculation chain from a workbook part...
            global::DocumentFormat.OpenXml.Packaging.CalculationChainPart calculationChainPart = workbookPart.CalculationChainPart;
            if (calculationChainPart != null)
            {
                // remove calculation cells for a sheet...
                IEnumerable<global::DocumentFormat.OpenXml.Spreadsheet.CalculationCell> calculationCells = calculationChainPart.CalculationChain.Descendants<global::DocumentFormat.OpenXml.Spreadsheet.CalculationCell>()
                    .Where<global::DocumentFormat.OpenXml.Spreadsheet.CalculationCell>( c => (string)c.SheetId == (string)sheet.SheetId ).ToList();
                using (IEnumerator<global::DocumentFormat.OpenXml.Spreadsheet.CalculationCell> enumerator = calculationCells.GetEnumerator())
                    while (enumerator.MoveNext())
                        enumerator.Current.Remove();

                if (calculationChainPart.CalculationChain.Count() == 0)
                    // de-reference calculation chain part if it's empty...
                    workbookPart.DeletePart( calculationChainPart );
            }

            global::DocumentFormat.OpenXml.Packaging.WorksheetPart worksheetPart = GetWorksheetPart( workbookPart, sheet.Name );

            // removes images to decrease file size...
            worksheetPart.DeleteParts<global::DocumentFormat.OpenXml.Packaging.ImagePart>( worksheetPart.GetPartsOfType<global::DocumentFormat.OpenXml.Packaging.ImagePart>() );

            worksheetPart.DeleteParts<global::DocumentFormat.OpenXml.Packaging.VmlDrawingPart>( worksheetPart.GetPartsOfType<global::DocumentFormat.OpenXml.Packaging.VmlDrawingPart>() );
            worksheetPart.DeleteParts<global::DocumentFormat.OpenXml.Packaging.DrawingsPart>( worksheetPart.GetPartsOfType<global::DocumentFormat.OpenXml.Packaging.DrawingsPart>() );

            worksheetPart.DeleteParts<global::DocumentFormat.OpenXml.Packaging.EmbeddedControlPersistencePart>( worksheetPart.GetPartsOfType<global::DocumentFormat.OpenXml.Packaging.EmbeddedControlPersistencePart>() );

            // remove document format open xml worksheet controls and drawings...
            worksheetPart.Worksheet.RemoveAllChildren<global::DocumentFormat.OpenXml.Spreadsheet.Controls>();
            worksheetPart.Worksheet.RemoveAllChildren<global::DocumentFormat.OpenXml.Spreadsheet.Drawing>();
            worksheetPart.Worksheet.RemoveAllChildren<global::DocumentFormat.OpenXml.Spreadsheet.LegacyDrawing>();
        }

        /// <summary>
        /// Removes a document format open xml sheet from a workbook
        /// </summary>
        /// <param name="workbookPart">A spreadsheet workbook part</param>
        /// <param name="sheet">The Sheet object of the sheet that will be removed</param>
        public static void DeleteWorksheet( WorkbookPart workbookPart, Sheet sheet )
        {
            // clean worksheet data before deleting sheet...
            CleanWorksheet( workbookPart, sheet );

            global::DocumentFormat.OpenXml.Packaging.WorksheetPart worksheetPart = GetWorksheetPart( workbookPart, sheet.Name );

            sheet.Remove();
            workbookPart.DeletePart( worksheetPart );
        }

        /// <summary>
        /// Gets an unique identifier for a sheet element
        /// </summary>
        /// <param name="workbookPart">A document format open xml workbook part</param>
        /// <returns>An unique identifier</returns>
        internal static uint GetUniqueSheetId(WorkbookPart workbookPart)
        {
            uint sheetId = 1;

            Sheets sheets = GetSheetsPart(workbookPart);
            if (sheets.Elements<global::DocumentFormat.OpenXml.Spreadsheet.Sheet>().Count() > 0)
                //get the max identifier and increase...
                sheetId = sheets.Elements<global::DocumentFormat.OpenXml.Spreadsheet.Sheet>().Select(s => s.SheetId.Value).Max() + 1;

            return sheetId;
        }

        #endregion

    }
}
