/*
 * Callbacks from a conversion view: a convert click, and an export file name change that carries
 * its sender.
 */
namespace EvtaRix.JChemExcel.Base.IO
{
    public interface IConvertISISToJC4XLObserver 
    {
        void ConvertClicked();
        void ExportFNameChanged(object sender, string fName);
    }
}
