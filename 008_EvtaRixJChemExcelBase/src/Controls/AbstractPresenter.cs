using System;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.View;

namespace EvtaRix.JChemExcel.Base.Controls
{
    public abstract class AbstractPresenter : IMultiStepOperationObserver
    {
        private readonly IJChemExcelApplicationServices applicationServices;
        private readonly IBackgroundWorkerPresenter backgroundWorkerPresenter;

        /// <summary>
        /// Contains the name of the workbook that was active when the multi step
        /// operation started.
        /// </summary>
        private string activeWorkbookNameOnPresenterOperationsStart = string.Empty;

        /// <summary>
        /// To be able to get updates for the active sheet we need to know its Name,
        /// but to detect the change, we must remember the previous one. This will
        /// contain the previous Excel Sheet name.
        /// </summary>	
        private string activeSheetNameOnPresenterOperationsStart = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractPresenter"/> class.
        /// </summary>
        /// <param name="applicationServices"></param>
        /// <param name="backgroundWorkerPresenter"></param>
        protected AbstractPresenter(IJChemExcelApplicationServices applicationServices, IBackgroundWorkerPresenter backgroundWorkerPresenter)
        {
            this.applicationServices = applicationServices.CheckNull("applicationServices");
            this.backgroundWorkerPresenter = backgroundWorkerPresenter.CheckNull("backgroundWorkerPresenter");
        }

        /// <summary>
        /// Gets a <see cref='IJChemExcelApplicationServices'/> instance to access 
        /// basic services in this workbook world.
        /// </summary>
        /// <value>The IJChemExcelApplicationServices this application uses.</value>
        protected IJChemExcelApplicationServices ApplicationServices
        {
            get { return applicationServices; }
        }

        /// <summary>
        /// Gets a <see cref='IBackgroundWorkerPresenter'/> instance to access
        /// a background worker service in this workbook world.
        /// </summary>
        /// <value>The background worker presenter.</value>
        public IBackgroundWorkerPresenter BackgroundWorkerPresenter
        {
            get { return backgroundWorkerPresenter; }
        }


        /// <summary>
        /// Gets the <see cref="IExcelApplicationAdapter"/> from the application services.
        /// </summary>
        /// <value>The Excel application adapter.</value>
        protected IExcelApplicationAdapter ExcelApplicationAdapter
        {
            get { return applicationServices.ExcelAdapter; }
        }

        /// <summary>
        /// Gets the JChem Excel settings from application services.
        /// </summary>
        /// <value>The settings.</value>
        protected IJChemExcelSettings Settings
        {
            get { return applicationServices.Settings; }
        }

        /// <summary>
        /// Gets the <see cref="IServiceRegistryLocator"/> from the application
        /// services.
        /// </summary>
        /// <value>The service registrator.</value>
        protected IServiceRegistryLocator ServiceRegistryLocator
        {
            get { return applicationServices.ServiceRegistryLocator; }
        }


        #region IMultiStepOperationObserver

        /// <summary>
        /// Starts a multi step operation by beginning an update on the active
        /// workbook and sheet.
        /// </summary>
        public void StartOperations()
        {
            if (IsInOperation)
            {
                return;
            }

            try
            {
                activeWorkbookNameOnPresenterOperationsStart = ExcelApplicationAdapter.ActiveWorkbookName;
                activeSheetNameOnPresenterOperationsStart = ExcelApplicationAdapter.ActiveSheetName;
                ExcelApplicationAdapter.BeginUpdate(activeWorkbookNameOnPresenterOperationsStart, activeSheetNameOnPresenterOperationsStart);
            }
            catch (Exception)
            {
                activeWorkbookNameOnPresenterOperationsStart = string.Empty;
                activeSheetNameOnPresenterOperationsStart = string.Empty;
			}
        }
        /// <summary>
        /// Ends the multi step operation started by the last StartOperations call.
        /// </summary>
        public void EndOperations()
        {
            if (!IsInOperation)
            {
                return;
            }

            try
            {
                ExcelApplicationAdapter.EndUpdate(activeWorkbookNameOnPresenterOperationsStart, activeSheetNameOnPresenterOperationsStart);
                activeWorkbookNameOnPresenterOperationsStart = string.Empty;
                activeSheetNameOnPresenterOperationsStart = string.Empty;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets whether a multi step operation is in progress.
        /// </summary>
        public bool IsInOperation
        {
            get { return !string.IsNullOrEmpty(activeWorkbookNameOnPresenterOperationsStart) || !string.IsNullOrEmpty(activeSheetNameOnPresenterOperationsStart); }
        }
        #endregion
    }
}
