/*
 * Declares the core of the Excel adapter, which also publishes application events by extending the
 * event publisher interface. It covers opening a workbook, and adding or replacing a cell comment
 * image from an image file together with molecule data and its format. It also covers clearing
 * comments and converting or copying between structure cells and shapes of a chosen
 * StructureImageType.
 */
using EvtaRix.NET.Base.Services;
using EvtaRix.JChemExcel.Base.Settings;
using static EvtaRix.JChemExcel.Base.Win.Win32;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public partial interface IExcelApplicationAdapter : IExcelApplicationEventPublisher
    {
        /// <summary>
        /// Opens specified workbook
        /// </summary>
        void OpenWorkbook(string fName);

        void AddOrReplaceCellCommentImage(WorkbookRangeIndex workbookRangeIndex, string imageFile, string moleculeData, string moleculeFormat);

        void AddOrReplaceCellCommentImageSizeToDefault(WorkbookRangeIndex workbookRangeIndex, string imageFile, string moleculeData, string moleculeFormat);

        void ClearSelectionComments();

        StructureImageType StructureImageType
        {
            get;
            set;
        }

        void ConvertShapeToSysStructure(WorkbookRangeIndex workbookRangeIndex);

        /// <summary>
        /// Converting to a shape takes the target image type, while ConvertShapeToSysStructure
        /// needs none.
        /// </summary>
        void ConvertSysStructureToShape(WorkbookRangeIndex workbookRangeIndex, StructureImageType imageType);

        void CopySysStructureToShape(WorkbookRangeIndex workbookRangeIndex, StructureImageType imageType);

        void ClearWorkBookComments(string workbookName);

        void ClearWorksheetComments(string workbookName, string worksheetName);
    }
}
