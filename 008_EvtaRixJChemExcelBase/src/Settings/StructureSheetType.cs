/*
 * Kind of structure sheet; Normal, the first member, is the default value 0.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public enum StructureSheetType
    {
        Normal,
        AutoRepaired
    }
}
