/*
 * Concrete conversion settings that inherit only Placement, which the base constructor sets to
 * Replace.
 */
namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    public class ConvertFromStructureActionSettings : ConvertActionSettings
    {    
		public ConvertFromStructureActionSettings()
        {
        }
    }
}
