namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Represents a settings how to import a given chemical document.
    /// </summary>
    public class ImportOptions
    {
        /// <summary>
        /// Check this option if the whole canvas should be cleared before the import.
        /// </summary>
        public bool ClearCanvas { get; set; }

        /// <summary>
        /// Check this option if the molecule should be selected after the import.
        /// </summary>
        public bool Select { get; set; }

        /// <summary>
        /// If an error should be thrown in case of invalid format, default value is true.
        /// Otherwise there will be an empty canvas.
        /// </summary>
        public bool ThrowError { get; set; } = true;

        /// <summary>
        /// Placement of the document on the canvas.
        /// </summary>
        public PlacementType Placement { get; set; }

        /// <summary>
        /// Type of scaling that will be applied on the document.
        /// </summary>
        public ScaleType Scale { get; set; }
    }
}
