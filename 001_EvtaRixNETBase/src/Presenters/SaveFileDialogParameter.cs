using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// SaveFile dilaog parameter.
    /// </summary>
    public class SaveFileDialogParameter : FileIODialogParameter, ISaveFileDialogViewProperty
    {

    }
}
