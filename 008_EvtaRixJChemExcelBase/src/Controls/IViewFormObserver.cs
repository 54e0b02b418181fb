namespace EvtaRix.JChemExcel.Base.Controls
{
    /// <summary>
    /// Receives the OK and Cancel buttons of a form.
    /// </summary>
    public interface IViewFormObserver
    {
    }
}
