namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents the type of an editor event.
    /// </summary>
    public enum EventType
    {
        /// <summary>
        /// The underscore names and explicit values are what callers use to select events in On and
        /// Off.
        /// </summary>
        Molecule_Change = 0,

        Selection_Change = 1,

        Undo = 2,

        Redo = 3,

        Visualization_Setting_Change = 4,

        Calculation_Setting_Change = 5,

        Editor_Setting_Change = 6,

        Autosave = 7,

        Reopen = 8
    }
}
