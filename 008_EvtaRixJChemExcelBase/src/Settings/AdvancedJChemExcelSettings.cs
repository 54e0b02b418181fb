using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// Advanced settings class. Options of the the Advanced Settings dialog.
    /// </summary>
    public class AdvancedJChemExcelSettings
    {
        #region Constrcutors
        /// <summary>
        /// Constructor with the default <see cref="StructureImageMode"/>.
        /// </summary>
        public AdvancedJChemExcelSettings()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="structureImageMode">The newly defined <see cref="StructureImageMode"/>.</param>
        public AdvancedJChemExcelSettings(StructureImageMode structureImageMode)
        {
            StructureImageMode = structureImageMode;
        }
        #endregion
        #region Properties
        public StructureImageMode StructureImageMode { get; set; }

        [DisplayName("Structure Drawing Behaviour - Excel Dialogs")]
        [Description("Automatically switching off structure drawing while special Excel dialogs are visible, e.g. editing function arguments with cross-references to other worksheets")]
        [Browsable(true)]
        public bool DisableStructureDrawingWhenExcelDialogVisible { get; set; }

        #endregion


    }
}
