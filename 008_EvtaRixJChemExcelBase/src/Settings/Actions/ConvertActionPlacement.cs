namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    /// <summary>
    /// Placement of conversion result calculated by Action parameter of Convert functions.
    /// </summary>
    public enum ConvertActionPlacement
    {
        /// <summary>
        /// The results of the conversion replace the original cell contents.
        /// </summary>        
        Replace,
        /// <summary>
        /// The results are put in the column on the right, the other columns are shifted to the right correspondingly.
        /// </summary>
        InsertRight
    }
}
