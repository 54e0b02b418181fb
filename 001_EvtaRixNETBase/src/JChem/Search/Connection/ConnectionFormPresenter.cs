/*
 * Adapts ConnectionPresenter to a dialog. It hands the form's embedded connection view to the base
 * and registers itself as the form's presenter. It closes the form on Cancel, and on OK after the
 * base has taken the selected tab's info.
 */
namespace EvtaRix.NET.Base.JChem.Search.Connection
{
    using EvtaRix.NET.Base.Data.Connection;
    using EvtaRix.NET.Base.Services;

    public class ConnectionFormPresenter : ConnectionPresenter, IConnectionFormViewObserver
    {
        private readonly IConnectionViewForm viewForm;
        public ConnectionFormPresenter(IConnectionViewForm viewForm, IServiceLocator serviceLocator)
            : base(viewForm.ConnectionView, serviceLocator)
        {
            this.viewForm = viewForm;
            this.viewForm.Presenter = this;
        }

        public IConnectionViewForm ViewForm
        {
            get
            {
                return viewForm;
            }
        }

        public override void OnChanged()
        {
            if (SpecificConnectionInfo == null)
            {
                return;
            }
            // The OK button follows the selected tab's validity; with no tab selected, the button
            // keeps its current state.
            viewForm.ButtonOk.Enabled = SpecificConnectionInfo.IsValid;
        }

        public override void OKClicked()
        {
            base.OKClicked();
            viewForm.Close();
        }

        public override void CancelClicked()
        {
            viewForm.Close();
        }
    }
}
