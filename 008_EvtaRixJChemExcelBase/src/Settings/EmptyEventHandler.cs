namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// An event that carries no data.
    /// </summary>
    public delegate void EmptyEventHandler();
}
