/*
 * Lists the four image kinds taken by the structure conversion and copy members.
 */
namespace EvtaRix.JChemExcel.Base.Excel
{
    public enum StructureImageType
    {
        Comment,
        Image,
        OLE,
        ChemDrawOLE
    }
}
