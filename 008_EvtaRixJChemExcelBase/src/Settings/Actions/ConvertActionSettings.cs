/*
 * Base settings for conversion actions, holding where converted structures are placed. New
 * instances default to Replace, and the protected copy constructor takes the placement from
 * another instance.
 */
using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    public abstract class ConvertActionSettings
    {
        protected ConvertActionSettings()
        {
            Placement = ConvertActionPlacement.Replace;
        }

        protected ConvertActionSettings(ConvertActionSettings convertActionSettings)
        {
            Placement = convertActionSettings.Placement;
        }

        [DisplayName("Placement")]
        [Browsable(true)]
        [Description("Where to place the converted structures.")]
        public ConvertActionPlacement Placement { get; set; }
    }
}
