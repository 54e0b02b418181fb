namespace EvtaRix.Marvin.Desktop.Api
{
    /// <summary>
    /// The type is recursive: Tools holds nested ToolSettings of the same type.
    /// </summary>
    public class ToolSettings
    {
        /// <summary>
        /// Array of user-specified tool sets.
        /// </summary>
        public ToolSettings[] Tools { get; set; }

        /// <summary>
        /// The toolbar setting.
        /// </summary>
        public ToolbarSide? Side { get; set; }

        /// <summary>
        /// Allows hiding tool palettes by clicking on their menu.
        /// </summary>
        public bool? IsHideable { get; set; }

        /// <summary>
        /// Force tool palettes to stay closed after you click a tool in them. This also makes clicking on tools trigger their functions
        /// instead of just selecting them, whereas normally tools are only activated when the canvas it clicked.
        /// </summary>
        public bool? KeepClosedOnSelect { get; set; }

        /// <summary>
        /// Setting for favorite or specified tools.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Setting for user-specified tools.
        /// in case of a custom tool colled like this:
        /// tools: [{ subType: "my-custom-tools",
        ///           tools: ['tool1', 'tool2']
        ///          }]
        /// subType: is the name of the custom tool set
        /// </summary>
        public string SubType { get; set; }
    }
}
