/*
 * Declares a progress view that appends or replaces a message and sets an integer progress value.
 */
namespace EvtaRix.JChemExcel.Base.Controls
{
    public interface IBackgroundWorkerView
    {
        void AddMessage(string message);

        void SetMessage(string message);

        void SetProgressBarValue(int progress);
    }
}
