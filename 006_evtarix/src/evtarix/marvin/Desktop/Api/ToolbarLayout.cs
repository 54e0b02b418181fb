using System.Runtime.Serialization;

namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// Toolbar layout options control how the tool buttons are arranged on the toolbar.
    /// </summary>
    public enum ToolbarLayout
    {
        /// <summary>
        /// The pop-out toolbar layout.
        /// </summary>
        [EnumMember(Value = "pop-out")]
        PopOut,
        
        /// <summary>
        /// The default toolbar layout.
        /// </summary>
        Default
    }
}
