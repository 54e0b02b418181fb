namespace EvtaRix.NET.Base.ViewModel
{
    public interface IDropDownViewModel
    {
        string[] Items { get; set; }
        string SelectedItem { get; set; }
        string ToolTipText { get; set; }
        string GetValue();
    }
}
