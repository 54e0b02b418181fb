namespace EvtaRix.NET.Base.ViewModel
{
    public interface ICheckBoxViewModel
    {
        bool Checked { get; set; }
    }
}
