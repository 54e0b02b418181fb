using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ISISExcelConverter
{
    /// <summary>
    /// The ISIS Converter app
    /// </summary>
    public partial class MainForm : Form, IIsisConverterView
    {
        //the presenter
        private IIsisConverter _converter;

        //the original sizes of the window
        private Size _originalSize;

        // the tooltip container
        private ToolTip _toolTip;

        /// <summary>
        /// The main constructor
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            InitializeUI();
        }

        /// <summary>
        /// Ui initialization
        /// </summary>
        private void InitializeUI()
        {
            //set the horizontal scrolling for the listbox
            lbFiles.HorizontalScrollbar = true;

            //mouse move event to show the tooltip
            lbFiles.MouseMove += new MouseEventHandler(lbFiles_MouseMove);
            
            // The full size, console included, is captured before HideConsole shrinks the form.
            // The show and hide steps both size the form from this value.
            _originalSize = Size;

            //init tooltip
            _toolTip = new ToolTip();

            // The form starts with the console hidden.
            HideConsole();

            //the converter class to bind to the ui
            _converter = new IsisConverter(this);

            //open file dialog filter to the displayed extensions
            StringBuilder filters = new StringBuilder();
            // For formats .xls and .xlsx, the filter would read "Microsoft Excel
            // Workbooks|*.xls;*.xlsx;".
            foreach (string format in _converter.AvailableFileFormats)
            {
                filters.Append(string.Format("*{0};", format));
            }
            openFileDialog.Filter = string.Format("Microsoft Excel Workbooks|{0}", filters.ToString());
        }

        #region IIsisConverterView implementation

        /// <summary>
        /// The list box follows the BindingList directly. The read-only text box and the Convert
        /// button follow the presenter's PropertyChanged events, so only the presenter changes
        /// them.
        /// </summary>
        public void Init(IIsisConverter presenter)
        {
            //databindings
            lbFiles.DataSource = presenter.InputFiles;
            txbOutputPath.DataBindings.Add("Text", presenter, "OutputPath");
            btnConvert.DataBindings.Add("Enabled", presenter, "ConvertButtonEnabled");

        }

        public void WriteToConsole(string msg)
        {
            tbConsole.AppendText(string.Format("{0}{1}", msg, Environment.NewLine));

        }

        public void WriteToStatusBar(string msg, Color color)
        {
            toolStripStatusLabel.ForeColor = color;
            toolStripStatusLabel.Text = msg;
        }

        #endregion


        #region UI base event handling

        /// <summary>
        /// Mouse move event helper
        /// </summary>
        private void lbFiles_MouseMove(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns -1 when the pointer is not over an item. ShowToolTip then
            // leaves the current tooltip unchanged.
            int itemIdx = lbFiles.IndexFromPoint(e.Location);
            ShowToolTip(itemIdx);
        }

        /// <summary>
        /// show tooltip for the listbox
        /// </summary>
        private void ShowToolTip(int iItemIdx)
        {
            if (iItemIdx >= 0 && iItemIdx < lbFiles.Items.Count)
            {
                // MouseMove fires continuously, so the tooltip is set only when the item under the
                // pointer changes.
                if (_toolTip.GetToolTip(lbFiles) != lbFiles.Items[iItemIdx].ToString())
                {
                    _toolTip.SetToolTip(lbFiles, lbFiles.Items[iItemIdx].ToString());
                }
            }
        }

        /// <summary>
        /// Convert button click callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            //clear the console output
            tbConsole.Clear();

            _converter.ConvertFiles();
        }

        /// <summary>
        /// the browse button callback for the input (xls/xlsx) files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowseInput_Click(object sender, EventArgs e)
        {
            // The dialog opens in the folder of the most recently added file, if that folder still
            // exists.
            if (_converter.InputFiles.Count > 0)
            {
                //last used directory
                string last = Path.GetDirectoryName(_converter.InputFiles[_converter.InputFiles.Count - 1]);
                if (Directory.Exists(last))
                    openFileDialog.InitialDirectory = last;
            }

            //add files to the input list only if openFileDialog returned ok
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                _converter.AddFiles(openFileDialog.FileNames);
            }

        }

        /// <summary>
        /// browse callback for the output directory
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowseOutput_Click(object sender, EventArgs e)
        {
            // If the chosen folder no longer exists, the dialog falls back to its parent folder.
            if (!string.IsNullOrEmpty(_converter.OutputPath))
            {
                //select the ouput path or the directory in the dialog
                if (Directory.Exists(_converter.OutputPath))
                {
                    saveDialog.SelectedPath = _converter.OutputPath;
                }
                else if (Directory.Exists(Path.GetDirectoryName(_converter.OutputPath)))
                {
                    saveDialog.SelectedPath = Path.GetDirectoryName(_converter.OutputPath);
                }
            }
                
            if (saveDialog.ShowDialog() == DialogResult.OK)
                _converter.OutputPath = saveDialog.SelectedPath;
        }

        /// <summary>
        /// Exit application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Listbox events

        /// <summary>
        /// listbox drag enter helper 
        /// </summary>
        private void lbDrag_DragEnter(object sender, DragEventArgs e)
        {
            //check if data is a file
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //get the file path
                Array files = (Array)e.Data.GetData(DataFormats.FileDrop);
                // The drop is accepted only if every dragged path has an allowed extension. A
                // single path that fails the check rejects the whole set.
                e.Effect = DragDropEffects.Move;

                //check the filename - every given extension is different than '' (empty/unknown extension)
                string extension;
                foreach (string path in files)
                {
                    extension = string.Empty;
                    try
                    {
                        // The extension is lowercased, so case does not matter here. If
                        // GetExtension throws, the extension stays empty, which is not in the
                        // list, so the drop is rejected.
                        extension = Path.GetExtension(path).ToLower().Trim();
                    }
                    catch (Exception)
                    {
                    }
                    //check only allowed extensions
                    if (!_converter.AvailableFileFormats.Contains(extension))
                    {
                        e.Effect = DragDropEffects.None;
                        break;
                    }
                }
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// listbox drag drop helper
        /// </summary>
        private void lbDrag_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //add files
                Array files = (Array)e.Data.GetData(DataFormats.FileDrop);
                // FileDrop data is a string array, so the cast is a plain array-to-sequence
                // conversion.
                _converter.AddFiles((IEnumerable<string>)files);
            }
        }

        /// <summary>
        /// Remove selected files from the input listbox.
        /// </summary>
        private void ClearSelectedFromListBox()
        {
            // Nothing is selected, so there is nothing to remove.
            if (lbFiles.SelectedIndices.Count == 0)
                return;

            //create an array that the items are sorted
            int[] sortedIndices = new int[lbFiles.SelectedIndices.Count];
            
            // The indices are copied first, because each removal changes SelectedIndices while it
            // is being read.
            for (int i = 0; i < lbFiles.SelectedIndices.Count; i++)
                sortedIndices[i] = lbFiles.SelectedIndices[i];
            
            Array.Sort(sortedIndices);

            // Items are removed from the highest index down, so the lower indices still point at
            // the same items.
            for (int i = sortedIndices.Length - 1; i >= 0; i--)
            {
                _converter.RemoveFile((string)lbFiles.Items[sortedIndices[i]]);
            }
        }

        /// <summary>
        /// remove all items from the input listbox
        /// </summary>
        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            _converter.ClearFiles();
        }

        /// <summary>
        /// clear the selected items 
        /// </summary>
        private void btnClearSelected_Click(object sender, EventArgs e)
        {
            ClearSelectedFromListBox();
        }

        #endregion

        /// <summary>
        /// Console toggle button
        /// </summary>
        private void btnConsole_Click(object sender, EventArgs e)
        {
            // The console state is read from the button's own text, where ">>" means the console
            // is currently hidden.
            if (btnConsole.Text.Contains(">>"))
            {
                btnConsole.Text = btnConsole.Text.Replace(">>", "<<");
                ShowConsole();
            }
            else
            { 
                btnConsole.Text = btnConsole.Text.Replace("<<", ">>");
                HideConsole();
            }
        }

        /// <summary>
        /// Hide console and shrink the main frame
        /// </summary>
        private void HideConsole()
        {
            tbConsole.Hide();
            this.Height = _originalSize.Height - tbConsole.Height;
        }

        /// <summary>
        /// Show console and enlarge te main frame
        /// </summary>
        private void ShowConsole()
        {
            tbConsole.Show();
            this.Height = _originalSize.Height;
        }

    }
}
