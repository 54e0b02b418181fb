/*
 * Puts images into Excel cell comments by way of files on disk. Raw bytes and Image objects are
 * first written to a new temporary file. Every path then ends in one of two adapter calls that add
 * or replace the cell's comment image, either as given or sized to the default.
 */
using System.Drawing;
using System.IO;
using EvtaRix.JChemExcel.Base.Cache;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.JChemExcel.Base.ImageMapper {
    /// <summary>
    /// This class adds image to cell as a comment.
    /// </summary>
    public class CommentTempFileStrategy : AbstractImageInsertStrategy {
        public CommentTempFileStrategy(IMoleculeAndImageCache moleculeAndImageCache, IJChemExcelSettings settings,
		                               IExcelApplicationAdapter excelApplicationAdapter) :
			base(moleculeAndImageCache, settings, excelApplicationAdapter) {

        }

        public override void AddStructureImage(Structure structure, WorkbookRangeIndex workbookRangeIndex, Size size) {
            // Uses the structure's existing image file and hands its molecule string and format
            // short name to the adapter together with that file.
            AddImageFromFile(structure.ImageFile, structure.MoleculeString, structure.MoleculeFormat.ShortName, workbookRangeIndex);
        }

        public override void AddStructureImageSizeToDefault(Structure structure, WorkbookRangeIndex workbookRangeIndex) {
        	AddImageFromFileSizeToDefault(structure.ImageFile, structure.MoleculeString, structure.MoleculeFormat.ShortName, workbookRangeIndex);
        }

        public override string AddImage(byte[] image, WorkbookRangeIndex workbookRangeIndex) {
            // GetTempFileName creates a uniquely named empty file and returns its path, so the
            // write below fills a file that already exists.
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, image);

            // A bare image has no molecule data or format, so both go to the adapter as null.
            return AddImageFromFile(file, null, null, workbookRangeIndex);
        }

        public override string AddImage(Image image, WorkbookRangeIndex workbookRangeIndex) {
            string file = Path.GetTempFileName();
            // Image.Save writes the picture to the temporary path, which is then used just as the
            // byte overload uses its file.
            image.Save(file);

            return AddImageFromFile(file, null, null, workbookRangeIndex);
        }

        public override string AddImageFromFile(string file, string molData, string molFormat, WorkbookRangeIndex workbookRangeIndex) {
            ExcelApplicationAdapter.AddOrReplaceCellCommentImage(workbookRangeIndex, file, molData, molFormat);

            // The comment route has no identifier to report for the inserted image, so callers
            // always get an empty string.
            return string.Empty;
        }

        public override string AddImageFromFileSizeToDefault(string file, string molData, string molFormat, WorkbookRangeIndex workbookRangeIndex) {
            // Same as AddImageFromFile, but it calls the adapter's default-size variant.
            ExcelApplicationAdapter.AddOrReplaceCellCommentImageSizeToDefault(workbookRangeIndex, file, molData, molFormat);

        	return string.Empty;
        }
    }
}
