using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// Open file dialog parameter .
    /// </summary>
    public class OpenFileDialogParameter : FileIODialogParameter, IOpenFileDialogViewProperty
    {

    }
}
