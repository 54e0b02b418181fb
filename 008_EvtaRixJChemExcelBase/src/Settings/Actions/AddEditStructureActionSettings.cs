/*
 * Settings for adding or editing a structure, which allow an empty structure by default.
 */
namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    public class AddEditStructureActionSettings
    {
        public AddEditStructureActionSettings()
        { 
            AllowNoStructure = true;
        }

        public bool AllowNoStructure { get; set; }
    }
}
