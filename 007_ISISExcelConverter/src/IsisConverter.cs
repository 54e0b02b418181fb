/*
 * Holds the converter's state for a view: the list of input workbook paths, the output directory
 * and whether conversion may start. The view is passed in, then bound through Init, and the view's
 * own widgets follow the presenter's collections and change events. Every change to the file list
 * or output path recomputes ConvertButtonEnabled. ConvertFiles walks the list in order and
 * converts each file. It reports each result to the view's console and a final summary to its
 * status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using EvtaRix.JChemExcel.Base.Settings.ExcelFileExtensions;
using EvtaRix.JChemExcel.OpenXml.Exceptions;
using EvtaRix.JChemExcel.OpenXml.Extensions.ISIS;
using EvtaRix.NET.Base.ExtensionMethods;
using System.Windows.Forms;

namespace ISISExcelConverter
{
    public class IsisConverter : IIsisConverter, INotifyPropertyChanged
    {
        /// <summary>
        /// A BindingList, so a list control bound to it updates as paths are added or removed;
        /// AddFiles keeps the entries unique.
        /// </summary>
        private readonly BindingList<string> _files = new BindingList<string>();
        /// <summary>
        /// Filled once in the constructor with lowercase, dot-prefixed names of both extension
        /// enums' members; for example, a member named Xlsx becomes ".xlsx".
        /// </summary>
        private readonly List<string> _AvailableFileFormats = new List<string>();
        private IIsisConverterView _view;

        private bool _convertButtonEnabled;
        private string _outputPath;

        /// <summary>
        /// Set after the first OfcExeException, so the requirements dialog appears at most once per
        /// presenter, however many files or runs fail.
        /// </summary>
        private bool _ofcErrorShowed;

        public event PropertyChangedEventHandler PropertyChanged;

        // Mono's simple bindings follow "<property>Changed" events, not PropertyChanged.
        public event EventHandler OutputPathChanged;
        public event EventHandler ConvertButtonEnabledChanged;

        public IsisConverter(IIsisConverterView view)
        {
            _view = view.CheckNull("view");
            // The formats are filled before Init, so the view receives a fully set-up presenter
            // when it binds to InputFiles, OutputPath and ConvertButtonEnabled.
            FillAvailableFileFormats();
            _view.Init(this);
        }

        /// <summary>
        /// Fills the allowed extensions based on the standard and OpenXml file extension enum. 
        /// If there is a new extension type you should add it to the enum and it will be also in the AvailableFileFormats list.
        /// </summary>
        private void FillAvailableFileFormats()
        {
            foreach (StandardFileExtension extension in Enum.GetValues(typeof(StandardFileExtension)))
            {
                _AvailableFileFormats.Add(string.Format(".{0}", extension.ToString().ToLower()));
            }

            foreach (OpenXmlFileExtension extension in Enum.GetValues(typeof(OpenXmlFileExtension)))
            {
                _AvailableFileFormats.Add(string.Format(".{0}", extension.ToString().ToLower()));
            }
        }

        public List<string> AvailableFileFormats
        {
            get { return _AvailableFileFormats; }
        }

        public BindingList<string> InputFiles
        {
            get { return _files; }
        }

        public string OutputPath
        {
            get
            {
                return _outputPath;
            }
            set
            {
                _outputPath = value;
                OnPropertyChanged("OutputPath");
                // The button state depends on the path, so it is recomputed after the change
                // events fire.
                SetConvertButtonState();
            }
        }

        public bool ConvertButtonEnabled
        {
            get { return _convertButtonEnabled; }
            // Only SetConvertButtonState assigns this, keeping it equal to "files present and
            // output path set".
            private set
            {
                _convertButtonEnabled = value; 
                OnPropertyChanged("ConvertButtonEnabled");
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            // Any name other than "OutputPath" raises ConvertButtonEnabledChanged, so a new
            // bindable property needs its own branch here.
            EventHandler changed = propertyName == "OutputPath" ? OutputPathChanged : ConvertButtonEnabledChanged;
            if (changed != null)
                changed(this, EventArgs.Empty);
        }

        public void AddFiles(IEnumerable<string> fileNames)
        {
            foreach (string fileName in fileNames)
            {
                // Duplicates are found by exact string comparison, so two spellings of the same
                // path both stay in the list.
                if (!_files.Contains(fileName))
                    _files.Add(fileName);
            }
            SetConvertButtonState();
        }

        public void ClearFiles()
        {
            _files.Clear();
            SetConvertButtonState();
        }

        public void RemoveFile(string fileName)
        {
            if (_files.Contains(fileName))
            {
                _files.Remove(fileName);
                SetConvertButtonState();
            }
        }

        public void ConvertFiles()
        {
            int cnt = 0;
            string filename;
            // Each file has its own try block, so a failing file is logged and the loop moves on
            // to the next.
            foreach (var path in InputFiles)
            {
                filename = Path.GetFileName(path);
                try
                {
                    ConvertFile(path);
                    _view.WriteToConsole(string.Format(Resources.Messages.Converted, filename));
                    cnt++;
                }
                catch (OfcExeException ofcEx)
                {
                    _view.WriteToConsole(string.Format(Resources.Messages.ConvertFail, filename));
                    _view.WriteToConsole(string.Format(Resources.Messages.ErrorMsg, Resources.Messages.OfcExeError));
                    _view.WriteToConsole(ofcEx.Message);
                    _view.WriteToConsole("----------------------------------------");
                    if (!_ofcErrorShowed)
                    {
                        // The dialog blocks until dismissed, which pauses the rest of the batch.
                        MessageBox.Show(Resources.Messages.OfcRequirements, Resources.Messages.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);    
                    }
                    _ofcErrorShowed = true;
                }
                catch (Exception ex)
                {
                    _view.WriteToConsole(string.Format(Resources.Messages.ConvertFail, filename));
                    _view.WriteToConsole(string.Format(Resources.Messages.ErrorMsg, ex.Message));
                    _view.WriteToConsole("----------------------------------------");
                }
            }
            // For example, with 3 files and 2 converted, the red message is formatted with 2 and
            // 3. An empty list gives 0 == 0 and the green message.
            if (cnt == InputFiles.Count)
                _view.WriteToStatusBar(Resources.Messages.ConvertAllSuccess, System.Drawing.Color.Green);
            else
                _view.WriteToStatusBar(string.Format(Resources.Messages.ConvertFailed, cnt, InputFiles.Count), System.Drawing.Color.Red);
        }

        /// <summary>
        /// Converts an ISIS workbook (.xls/.xlsx) into NAME_JC4XL.xlsx in OutputPath
        /// </summary>
        /// <param name="fileName"></param>
        private void ConvertFile(string fileName)
        {
            string inputFileName = fileName;
            // These ArgumentExceptions reach the general catch in ConvertFiles, and their messages
            // are written to the console.
            if (string.IsNullOrEmpty(inputFileName))
                throw new ArgumentException(Resources.Messages.InvalidInputFile);

            if (!File.Exists(inputFileName))
                throw new ArgumentException(string.Format(Resources.Messages.InvalidInputFilePath, inputFileName));

            if (string.IsNullOrEmpty(OutputPath))
                throw new ArgumentException(Resources.Messages.InvalidOutputDirectory);

            if (!Directory.Exists(OutputPath))
                Directory.CreateDirectory(OutputPath);

            //if old xls extension create xlsx!
            string outputFileExtension = Path.GetExtension(inputFileName);
            
            // The comparison is case-sensitive: "data.xls" gives "data_JC4XL.xlsx", while ".XLS"
            // or ".xlsx" keep their original extension.
            if (outputFileExtension == ".xls")
                outputFileExtension += "x";

            string outputFileName = Path.GetFileNameWithoutExtension(inputFileName) +  "_JC4XL" + outputFileExtension;
            string outputFilePath = Path.Combine(OutputPath, outputFileName);

            IsisWorkbook.ConvertToJc4xl(inputFileName, outputFilePath, true);
        }

        /// <summary>
        /// set enabled/disabled state of the convert button
        /// </summary>
        private void SetConvertButtonState()
        {
            // Both conditions must hold; clearing the list or emptying the path disables
            // conversion.
            ConvertButtonEnabled = (InputFiles.Count > 0) && !string.IsNullOrEmpty(OutputPath);
        }
    }
}
