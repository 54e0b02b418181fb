/*
 * Events from a file import view: file name and selection, import, cancel and closing.
 * Column-mapper and background-worker callbacks are inherited.
 */
using EvtaRix.JChemExcel.Base.Controls;
using EvtaRix.JChemExcel.Base.ExcelMapper;

namespace EvtaRix.JChemExcel.Base.IO
{
	public interface IImportFileViewObserver : IExcelColumnMapperViewObserver, IBackgroundWorkerPresenterObserver
	{
		void FileNameChanged();

		void SelectFileClicked();
                
        void ImportClicked();
        
        void CancelClicked();
        
        /// <summary>
        /// cancel is passed by ref, so the view sees the observer's write after the call.
        /// </summary>
        void Closing(ref bool cancel);
        
	}
}
