namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// The numeric properties are not nullable, so an unset value serializes as 0 rather than being
    /// left out.
    /// </summary>
    public class StyleSettings
    {
        /// <summary>
        /// Name of a preset or custom journal style.
        /// </summary>
        public string JournalStyleName { get; set; }

        /// <summary>
        /// Bond width.
        /// </summary>
        public double BondWidth { get; set; }

        /// <summary>
        /// Bond spacing ratio.
        /// </summary>
        public double BondSpacingRatio { get; set; }

        /// <summary>
        /// Bond length: the length of a standard bond in Angstroms.
        /// </summary>
        public double BondLength { get; set; }
        
        /// <summary>
        /// Bold bond width: the width of bold  bonds to use when rendering with journal style settings.
        /// </summary>
        public double BoldBondWidth { get; set; }

        /// <summary>
        /// Bond margin width.
        /// </summary>
        public double BondMarginWidth { get; set; }

        /// <summary>
        /// Hashed bond spacing ratio: the width of asymmetrically hatched bond segments shown to indicate stereocenters.
        /// </summary>
        public double BondHashSpacing { get; set; }

        /// <summary>
        /// HTML style font specification for atoms, and • other giant properties.
        /// </summary>
        public string AtomAndPropertiesFont { get; set; }

        /// <summary>
        /// Atom and properties label size: the size of atom labels and other giant properties with respect to the molecule size when rendering.
        /// Just like the drawing tools, atom labels and properties are scaled proportionally when bond length is changed.
        /// Since the other options here don't scale, it's better to use scaling when drawing regularly.
        /// </summary>
        public double AtomLabelSize { get; set; }
    }
}
