namespace EvtaRix.JChemExcel.Base
{
    /// <summary>
    /// Groups several workbook changes into one update, from StartOperations to EndOperations.
    /// </summary>
    public interface IMultiStepOperationObserver
    {
    }
}
