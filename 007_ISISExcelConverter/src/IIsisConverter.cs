using System.Collections.Generic;
using System.ComponentModel;

namespace ISISExcelConverter
{
    /// <summary>
    /// The presenter of the converter form, as the view uses it.
    /// </summary>
    public interface IIsisConverter
    {
        List<string> AvailableFileFormats { get; }

        BindingList<string> InputFiles { get; }

        string OutputPath { get; set; }

        bool ConvertButtonEnabled { get; }

        void AddFiles(IEnumerable<string> fileNames);

        void ClearFiles();

        void RemoveFile(string fileName);

        void ConvertFiles();
    }
}
