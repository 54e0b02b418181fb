/*
 * Dialog properties with a default directory.
 */
namespace EvtaRix.NET.Base.Presenters
{
    public interface IIODialogViewProperty : IDialogViewProperty
    {        
        string DefaultDirectory { get; set; }        
    }
}
