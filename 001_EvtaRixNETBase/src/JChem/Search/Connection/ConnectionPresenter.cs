/*
 * Coordinates a connection-editing view with specific connection presenters, each shown as a tab
 * keyed by its display name. Presenters come from the service locator:
 * SetSpecificConnectionPresenters adds all of them, while SetConnectionInfo adds only the first
 * one that accepts the given info. Each edit to a shared field in the view is pushed into every
 * presenter's ConnectionInfo, after which OnChanged lets subclasses react. OKClicked takes the
 * selected tab's info as the result.
 */
namespace EvtaRix.NET.Base.JChem.Search.Connection
{
    using EvtaRix.NET.Base.Data.Connection;
    using EvtaRix.NET.Base.Data.Schema;
    using EvtaRix.NET.Base.ExtensionMethods;
    using EvtaRix.NET.Base.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ConnectionPresenter : IConnectionViewObserver, ISpecificConnectionPresenterObserver
    {
        private readonly IConnectionView view;
        private readonly IServiceLocator _serviceLocator;

        /// <summary>
        /// Keyed by DisplayName; Dictionary.Add throws ArgumentException on a repeated name, so
        /// each display name can be registered only once.
        /// </summary>
        private Dictionary<string, ISpecificConnectionPresenter> specificConnectionPresenters;

        private IConnectionInfo originalConnectionInfo;
        /// <summary>
        /// Holds the info given to SetConnectionInfo, or null if none was given until OK adopts the
        /// selected tab's info.
        /// </summary>
        private IConnectionInfo connectionInfo;

        /// <summary>
        /// Registering as the view's presenter routes view events to the observer methods below.
        /// The dictionary starts empty, so no tab exists until SetSpecificConnectionPresenters or
        /// SetConnectionInfo runs.
        /// </summary>
        public ConnectionPresenter(IConnectionView view, IServiceLocator serviceLocator)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (serviceLocator == null)
            {
                throw new ArgumentNullException("serviceLocator");
            }

            this.view = view;
            this.view.Presenter = this;

            _serviceLocator = serviceLocator;

            this.specificConnectionPresenters = new Dictionary<string, ISpecificConnectionPresenter>();
        }

        public void SetSpecificConnectionPresenters()
        {
            var specifiedConnectionPresenters = _serviceLocator.GetAllInstances<ISpecificConnectionPresenter>()
                .ToArray();

            specifiedConnectionPresenters
                .ForEach(AddSpecificConnectionPresenter);
        }

        /// <summary>
        /// Stores the presenter under the same DisplayName that keys its tab in the view;
        /// SpecificConnectionInfo and OKClicked look up the selected tab key in this dictionary, so
        /// the two keys must match. The presenter then creates its own ConnectionInfo.
        /// </summary>
        private void AddSpecificConnectionPresenter(ISpecificConnectionPresenter specificConnectionPresenter)
        {
            specificConnectionPresenter.Observer = this;

            this.specificConnectionPresenters.Add(specificConnectionPresenter.DisplayName, specificConnectionPresenter);
            AddSpecificConnectionView(specificConnectionPresenter.DisplayName, specificConnectionPresenter.View);
            CreateSpecificConnectionInfo(specificConnectionPresenter);
        }

        private void AddSpecificConnectionView(string displayName, ISpecificConnectionView specificConnectionView)
        {
            view.AddSpecificConnectionView(displayName, specificConnectionView);
        }

        private void CreateSpecificConnectionInfo(ISpecificConnectionPresenter specificConnectionPresenter)
        {            
            specificConnectionPresenter.CreateConnectionInfo();
        }

        /// <summary>
        /// A presenter that accepts the info copies its values into its own; any other presenter
        /// builds its own info from it.
        /// </summary>
        private void SetSpecificConnectionInfo(ISpecificConnectionPresenter specificConnectionPresenter, IConnectionInfo connectionInfo)
        {
            if (specificConnectionPresenter.AcceptsConnectionInfo(connectionInfo))
            {
                specificConnectionPresenter.ConnectionInfo = connectionInfo;
            }
            else
            {
                specificConnectionPresenter.CreateConnectionInfo(connectionInfo);
            }
        }

        /// <summary>
        /// Fills the shared view fields from the info; a null info throws at the first property
        /// read.
        /// </summary>
        public void SetConnectionInfo(IConnectionInfo connectionInfo)
        {
            this.originalConnectionInfo = connectionInfo;
            this.connectionInfo = connectionInfo;

            this.view.ConnectionName = connectionInfo.Name;
            this.view.IntegratedAuthentication = connectionInfo.IntegratedAuthentication;
            this.view.UserName = connectionInfo.Username;
            this.view.Password = connectionInfo.Password;
            this.view.SavePassword = connectionInfo.SavePassword;
            this.view.EncryptPassword = connectionInfo.EncryptPassword;

            var connectionInfoPresenters = _serviceLocator.GetAllInstances<ISpecificConnectionPresenter>();

            // If no presenter accepts the info, the method returns with the fields filled but no
            // tab added.
            var connectionInfoPresenter = connectionInfoPresenters.FirstOrDefault(x => x.AcceptsConnectionInfo(connectionInfo));
            if (connectionInfoPresenter == null)
            {
                return;
            }

            AddSpecificConnectionPresenter(connectionInfoPresenter);

            // Every registered presenter, including any added earlier, receives the info: the
            // accepting one takes it, and the others build theirs from it.
            specificConnectionPresenters.Values
                .ForEach(x => SetSpecificConnectionInfo(x, connectionInfo));
        }

        /// <summary>
        /// Null until SetConnectionInfo or OK has run; after OK it holds the result.
        /// </summary>
        public IConnectionInfo ConnectionInfo
        {
            get
            {
                return connectionInfo;
            }
        }

        /// <summary>
        /// Null when no tab is selected. A selected key missing from the dictionary throws
        /// KeyNotFoundException.
        /// </summary>
        public IConnectionInfo SpecificConnectionInfo
        {
            get
            {
                if (view.SelectedTabPageKey == null)
                {
                    return null;
                }
                return specificConnectionPresenters[view.SelectedTabPageKey].ConnectionInfo;
            }
        }

        /// <summary>
        /// Called after every tab change and shared-field edit; ConnectionFormPresenter overrides
        /// it to enable or disable OK.
        /// </summary>
        public virtual void OnChanged()
        {
        }

        public void TabChanged()
        {
            OnChanged();
        }

        /// <summary>
        /// Each Changed handler writes the view field into the info of every presenter, not only
        /// the selected one, so switching tabs keeps the values entered so far.
        /// </summary>
        public void ConnectionNameChanged()
        {
            specificConnectionPresenters.Values
                .ForEach(x => x.ConnectionInfo.Name = view.ConnectionName);
            OnChanged();
        }

        public void IntegratedAuthenticationChanged()
        {
            specificConnectionPresenters.Values
                .ForEach(x => x.ConnectionInfo.IntegratedAuthentication = view.IntegratedAuthentication);
            OnChanged();
        }

        public void UserNameChanged()
        {
            specificConnectionPresenters.Values
                .ForEach(x => x.ConnectionInfo.Username = view.UserName);
            OnChanged();
        }

        public void PasswordChanged()
        {
            specificConnectionPresenters.Values
                .ForEach(x => x.ConnectionInfo.Password = view.Password);
            OnChanged();
        }

        public void SavePasswordChanged()
        {
            specificConnectionPresenters.Values
                .ForEach(x => x.ConnectionInfo.SavePassword = view.SavePassword);
            // Unticking SavePassword disables both the password input and the encryption option;
            // ticking it enables both again.
            view.PasswordEnabled = view.SavePassword;
            view.EncryptPasswordEnabled = view.SavePassword;
            OnChanged();
        }

        public void EncryptPasswordChanged()
        {
            specificConnectionPresenters.Values
                .ForEach(x => x.ConnectionInfo.EncryptPassword = view.EncryptPassword);
            OnChanged();
        }

        /// <summary>
        /// A selected tab is required: a null SelectedTabPageKey makes the dictionary indexer throw
        /// ArgumentNullException. An info supplied earlier stays the result and receives the
        /// selected values through From; otherwise the selected presenter's own info object becomes
        /// the result.
        /// </summary>
        public virtual void OKClicked()
        {
            var specifiedConnectionInfo = specificConnectionPresenters[view.SelectedTabPageKey].ConnectionInfo;
            if (connectionInfo == null)
            {
                connectionInfo = specifiedConnectionInfo;
            }
            else
            {
                connectionInfo.From(specifiedConnectionInfo);
            }
        }

        /// <summary>
        /// Does nothing here; ConnectionFormPresenter overrides it to close the form.
        /// </summary>
        public virtual void CancelClicked()
        {
        }
    }
}
