namespace EvtaRix.NET.Base.ViewModel
{
    public interface INumericUpDownViewModel
    {
        int MinimumValue { get; set; }
        int MaximumValue { get; set; }
        int Value { get; set; }
    }
}
