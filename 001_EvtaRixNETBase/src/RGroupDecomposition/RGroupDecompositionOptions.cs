/*
 * Holds the settings for an R-group decomposition as mutable properties, and the constructor sets
 * their defaults. The component-model attributes on some properties give display names and
 * descriptions to designers such as a property grid.
 */
namespace EvtaRix.NET.Base.RGroupDecomposition
{
    using System.ComponentModel;

    public class RGroupDecompositionOptions : IRGroupDecompositionOptions
    {
        /// <summary>
        /// Defaults: bridging R-atoms allowed, header and target included, scaffold excluded,
        /// AllHits off, same-structure check kept on, and AnyAtom as the attachment symbol.
        /// </summary>
        public RGroupDecompositionOptions()
        {
            this.BridgingRAllowed = true;
            // By default always implicitH - we need explicitly setting to
            // implicitH to get the unmatched atoms as H instead of wildcard.
            this.UndefinedRGroupMatchingBehavior = UndefinedRGroupMatchingBehavior.GroupH;
            this.AttachmentSymbol = AttachmentSymbol.AnyAtom;
            this.IncludeHeader = true;
            this.IncludeTarget = true;
            this.IncludeScaffold = false;
            this.AllHits = false;
            this.SkipSameStructureCheck = false;
        }

        [DisplayName(@"Different undefined R-atoms can match the same group of atoms.")]
        [Description("Different undefined R-atoms can match the same group of atoms.")]
        [Browsable(true)]
        public bool BridgingRAllowed { get; set; }

        [Description("Display all hits for different structures matching identical R-group nodes.")]
        public bool AllHits { get; set; }

        [Description("Allow different structures matching identical R-group nodes.")]
        public bool SkipSameStructureCheck { get; set; }

        /// <summary>
        /// These three carry no component-model attributes, so a property grid shows them under
        /// their plain names with no description.
        /// </summary>
        public bool IncludeHeader { get; set; }
        public bool IncludeTarget { get; set; }
        public bool IncludeScaffold { get; set; }

        [DisplayName("Undefined R matching behavior")]
        [Description("Undefined R matching behavior.")]
        [Browsable(true)]
        public UndefinedRGroupMatchingBehavior UndefinedRGroupMatchingBehavior { get; set; }

        [DisplayName("Attachment Symbol")]
        [Description("Attachment symbol on ligands.")]
        [Browsable(true)]
        public AttachmentSymbol AttachmentSymbol { get; set; }
    }
}
