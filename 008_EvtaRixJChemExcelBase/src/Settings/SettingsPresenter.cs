/*
 * Connects a settings view to a settings provider. Assigning the provider hands its settings
 * object to the view and makes the splash-screen option read-only when Excel cannot adjust it.
 * Assigning the service locator gathers every registered settings observer. OK closes any form,
 * saves through the provider and then notifies each gathered observer, while Cancel only closes
 * the form.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    using System.Collections.Generic;
    using EvtaRix.NET.Base.Services;
    using EvtaRix.NET.Base.View;
    using EvtaRix.JChemExcel.Base.Controls;
    using EvtaRix.JChemExcel.Base.Services;
    using EvtaRix.JChemExcel.Base.Core;

    public class SettingsPresenter: AbstractPresenter, ISettingsViewObserver, IViewFormObserver, IMultiStepOperationObserver
    {
        private ISettingsView view;
        private ISettingsViewForm viewForm;
        private IServiceLocator serviceLocator;
        private IJChemExcelSettings settings;
        private ISettingsProvider settingsProvider;
        private List<ISettingsObserver> observers;

        public SettingsPresenter(IJChemExcelApplicationServices applicationServices,
            IBackgroundWorkerPresenter backgroundWorkerPresenter, ISettingsView view)
            : base(applicationServices, backgroundWorkerPresenter)
        {
            this.observers = new List<ISettingsObserver>();
            // The view gets a back reference so its events reach this presenter, and the
            // SettingsProvider setter relies on this view being set.
            SetView(view);
        }

        private void SetView(ISettingsView view)
        {
            this.view = view;
            this.view.Presenter = this;
        }

        public ISettingsViewForm ViewForm
        {
            get
            {
                return this.viewForm;
            }
        }

        public List<ISettingsObserver> Observers
        {
            get
            {
                return this.observers;
            }
            set
            {
                // Replacing the list drops any observers already gathered from the service
                // locator.
                this.observers = value;
            }
        }

        public IServiceLocator ServiceLocator
        {
            get
            {
                return this.serviceLocator;
            }
            set
            {
                this.serviceLocator = value;
                try
                {
                    // Appends rather than replaces, so setting the locator twice registers each
                    // observer twice and OK then notifies it twice.
                    this.Observers.AddRange(this.ServiceLocator.GetAllInstances<ISettingsObserver>());
                }
                catch (System.Exception)
                {
                    throw;
                }
                
            }
        }

        public bool IsBackStageViewSettingsAvailable
        {
            get
            {
                // Needs ServiceLocator assigned first; while it is null this getter throws
                // NullReferenceException.
                IBaseJChemExcelShell shell = this.ServiceLocator.GetInstance<IBaseJChemExcelShell>();
                return shell.VersionInfo.IsBackStageViewVersion;
            }
        }
        public IJChemExcelSettings JChemExcelSettings
        {
            get
            {
                return this.settings;
            }
            private set
            {
                this.settings = value;

                // The view receives the value even when it is null; only the read-only marking is
                // skipped for null.
                this.view.SetSettings(value);

                if (value != null)
                {
                    value.SetShowSplashScreenReadOnlyAttribute(!this.ExcelApplicationAdapter.IsSplashAdjustable());
                }
            }
        }

        public ISettingsProvider SettingsProvider
        {
            get
            {
                return this.settingsProvider;
            }
            set
            {
                this.settingsProvider = value;
                // A null provider throws NullReferenceException here after the field is assigned
                // but before any settings reach the view.
                this.JChemExcelSettings = value.Settings;
            }
        }

        public void OK()
        {
            if (this.ViewForm != null)
                this.ViewForm.Close();
            
            // If SaveSettings throws, no observer is notified, although the form has already been
            // closed.
            this.settingsProvider.SaveSettings();
            this.observers.ForEach(x => x.SettingsChanged());
        }

        public void Cancel()
        {
            // Nothing is saved and no observer is notified.
            if (this.ViewForm != null)
                this.ViewForm.Close();
        }
    }
}
