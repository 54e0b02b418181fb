/*
 * Form for field options that Init wires to a presenter; its load and save dialogs return a
 * DialogResponse and give the chosen file name through an out argument.
 */
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Presenters
{
    public interface IFieldOptionView:IForm
    {
        IFieldOptionPresenter Presenter { get; }
        void Init(IFieldOptionPresenter presenter);
        void SetSelected(FieldOption option);

        DialogResponse ShowLoadDialog(out string fileName);
        DialogResponse ShowSaveDialog(out string fileName);
    }
}
