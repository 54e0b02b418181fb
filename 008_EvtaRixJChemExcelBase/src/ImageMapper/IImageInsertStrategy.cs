/*
 * Declares ways to put content into a workbook range. It takes a structure at a given Size or at
 * the default size, image bytes, a System.Drawing.Image, or a file with molecule data and format.
 */
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.JChemExcel.Base.Excel;
using System.Drawing;
using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.ImageMapper
{
	public interface IImageInsertStrategy
	{
		void AddStructureImage(Structure structure, WorkbookRangeIndex workbookRangeIndex, Size size);
		
		void AddStructureImageSizeToDefault(Structure structure, WorkbookRangeIndex workbookRangeIndex);
		
		/// <summary>
		/// The image and file methods return a string, while the two structure methods return
		/// nothing.
		/// </summary>
		string AddImage(byte[] image, WorkbookRangeIndex workbookRangeIndex);
		
		string AddImage(System.Drawing.Image image, WorkbookRangeIndex workbookRangeIndex);
		
        string AddImageFromFile(string file, string molData, string moleculeFormat, WorkbookRangeIndex workbookRangeIndex);
		
		IJChemExcelSettings Settings { get; set; }
	}
}
