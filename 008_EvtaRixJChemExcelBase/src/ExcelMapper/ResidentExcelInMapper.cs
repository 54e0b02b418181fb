/*
 * Connects structure display to an Excel workbook: redraw requests are passed to the
 * ImageInsertExcelMapper, and show or hide requests are passed to the Excel adapter's structure
 * comments. Setting the callback publisher also registers this instance as its observer, so the
 * constructor subscribes it. Drawing-settings changes, hit-colour clearing and the parameterless
 * Redraw do nothing here.
 */
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.Chemistry.Rendering;
using System.Drawing.Imaging;

namespace EvtaRix.JChemExcel.Base.ExcelMapper {
    public class ResidentExcelInMapper : IResidentStructureHandler, IExcelAdapterCallbackObserver {

        IExcelAdapterCallbackPublisher excelAdapterCallbackPublisher;
        IExcelApplicationAdapter excelAdapter;
        ImageInsertExcelMapper imageInsertExcelMapper;
        bool structuresVisible;

        public ResidentExcelInMapper(IExcelApplicationAdapter excelAdapter, ImageInsertExcelMapper imageInsertExcelMapper,
                                     IExcelAdapterCallbackPublisher excelAdapterCallbackPublisher) {
            ExcelAdapter = excelAdapter;
            ImageInsertExcelMapper = imageInsertExcelMapper;
            // This assigns through the property rather than the field so that AddObserver(this)
            // runs.
            ExcelAdapterCallbackPublisher = excelAdapterCallbackPublisher;
            // The visibility flag starts true, and HideStructures and ShowStructures never update
            // it.
            StructuresVisible = true;
        }

        public IExcelApplicationAdapter ExcelAdapter { get => excelAdapter; set => excelAdapter = value; }
        public ImageInsertExcelMapper ImageInsertExcelMapper { get => imageInsertExcelMapper; set => imageInsertExcelMapper = value; }

        public IExcelAdapterCallbackPublisher ExcelAdapterCallbackPublisher {
            get { return excelAdapterCallbackPublisher; }
            // Each assignment subscribes to the new publisher without unsubscribing from the old
            // one. A null value throws, because AddObserver is called on it.
            set { excelAdapterCallbackPublisher = value; excelAdapterCallbackPublisher.AddObserver(this); }
        }

        public void RequestRedraw(string workbookName, string worksheetName, CellDrawingInfo[] cellDrawingInfos) {

            // The workbook, sheet and cell drawing data are forwarded unchanged.
            ImageInsertExcelMapper.RedrawStructures(workbookName, worksheetName, cellDrawingInfos);
        }

        public void ChangeDrawingSettings(WorkbookRangeIndex workbookRangeIndex, IStructureDrawingInfo structureDrawingInfo) {
        }

        public void ClearHitColoring(string workbookName, string worksheetName) {
            //nincs arra lehetőség, hogy szépen lehut a képekről a használt szubsruktúra tartalma
        }

        public void HideStructures() {
            ExcelAdapter.HideStructureComments();
        }

        public void ShowStructures() {
            ExcelAdapter.ShowStructureComments();
        }

        public void Redraw() {
        }

        public bool StructuresVisible { get => structuresVisible; set => structuresVisible = value; }
    }
}
