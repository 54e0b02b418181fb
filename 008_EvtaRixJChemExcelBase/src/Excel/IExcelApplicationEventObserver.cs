/*
 * Declares an observer for Excel application events. These cover creating, opening, closing and
 * activating workbooks, and the query-close and close stages of a window, identified by workbook
 * name and window index. They also cover sheet changes, printing and quitting.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
	public interface IExcelApplicationEventObserver
	{
		void NewWorkbook(string workbookName);

		void WorkbookOpen(string workbookName);

        void WorkbookClose(string workbookName);

        void WorkbookActivate(string workbookName);

        void WorkbookWindowActivate(string workbookName,int index);

		void ApplicationSheetChange(object target);

		void WorkBookWindowBeforeQueryClose(string workbookName, int index);

		void WorkBookWindowQueryClose(string workbookName, int index);

		void WorkbookWindowBeforeClose(string workbookName, int index);

		void WorkBookWindowAfterClose(string workbookName, int index);

        /// <summary>
        /// cancel is passed by ref, so the value the observer leaves in it flows back to the
        /// caller.
        /// </summary>
        void WorkbookBeforeDoubleClick(object target, ref bool cancel);

		void WorkbookBeforePrint(string workbookName);

		void WorkbookAfterPrint(string workbookName);

		void ApplicationBeforeQuit();
	}
}
