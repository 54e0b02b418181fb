namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// All properties are nullable, so a null value can stand for "not set".
    /// </summary>
    public class EditorSettings
    {
        /// <summary>
        /// Ask for confirmation when using any stereo tool after changing from reaction to molecule.
        /// </summary>
        public bool? ConfirmSwitchToMoleculeStereo { get; set; }

        /// <summary>
        /// Custom abbreviations for common atom groups to be used when modifying atoms.
        /// </summary>
        public string[] CustomAbbreviatedGroups { get; set; }

        /// <summary>
        /// The period when the service automatically saves the document or structure (in seconds).
        /// </summary>
        public double? AutoSaveFrequency { get; set; }
    }
}
