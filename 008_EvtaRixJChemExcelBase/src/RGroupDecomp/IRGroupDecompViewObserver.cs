/*
 * Events from an R-group decomposition view: query and target file selection, file or worksheet
 * target, destination choice, worksheet and structure column changes, run, cancel, closing and
 * exceptions.
 */
using System;

namespace EvtaRix.JChemExcel.Base.RGroupDecomp
{
    public interface IRGroupDecompViewObserver
    {
        void HandleException(Exception ex);
        
        void SelectQueryFileClicked();
        
        void SelectTargetFileClicked();
        
        void QueryFileChanged();
        
        void TargetFileChanged();
        
        void FileTargetChanged();
        
        void WorksheetTargetChanged();
        
        void DestinationNewColumnsChanged();
        
        void DestinationDifferentLocationChanged();
        
        void SelectedWorksheetChanged();
        
        void StructureColumnChanged();
        
        void RunClicked();
        
        void CancelClicked();
        
        /// <summary>
        /// cancel is passed by ref, so the view reads the observer's write after the call.
        /// </summary>
        void Closing(ref bool cancel);
    }
}
