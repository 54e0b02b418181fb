using System.Drawing;

namespace ISISExcelConverter
{
    /// <summary>
    /// The converter form, as the presenter uses it.
    /// </summary>
    public interface IIsisConverterView
    {
        void Init(IIsisConverter presenter);

        void WriteToConsole(string msg);

        void WriteToStatusBar(string msg, Color color);
    }
}
