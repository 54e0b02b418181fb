namespace ISISExcelConverter
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
                components.Dispose();

            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labelInputFile = new System.Windows.Forms.Label();
            this.btnBrowseInput = new System.Windows.Forms.Button();
            this.btnBrowseOutput = new System.Windows.Forms.Button();
            this.labelOutputDirectory = new System.Windows.Forms.Label();
            this.txbOutputPath = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.gbInput = new System.Windows.Forms.GroupBox();
            this.lbFiles = new System.Windows.Forms.ListBox();
            this.btnClearSelected = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.gbOutput = new System.Windows.Forms.GroupBox();
            this.tbConsole = new System.Windows.Forms.TextBox();
            this.btnConsole = new System.Windows.Forms.Button();
            this.statusStrip.SuspendLayout();
            this.gbInput.SuspendLayout();
            this.gbOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInputFile
            // 
            resources.ApplyResources(this.labelInputFile, "labelInputFile");
            this.labelInputFile.Name = "labelInputFile";
            // 
            // btnBrowseInput
            // 
            resources.ApplyResources(this.btnBrowseInput, "btnBrowseInput");
            this.btnBrowseInput.Name = "btnBrowseInput";
            this.btnBrowseInput.UseVisualStyleBackColor = true;
            this.btnBrowseInput.Click += new System.EventHandler(this.btnBrowseInput_Click);
            // 
            // btnBrowseOutput
            // 
            resources.ApplyResources(this.btnBrowseOutput, "btnBrowseOutput");
            this.btnBrowseOutput.Name = "btnBrowseOutput";
            this.btnBrowseOutput.UseVisualStyleBackColor = true;
            this.btnBrowseOutput.Click += new System.EventHandler(this.btnBrowseOutput_Click);
            // 
            // labelOutputDirectory
            // 
            resources.ApplyResources(this.labelOutputDirectory, "labelOutputDirectory");
            this.labelOutputDirectory.Name = "labelOutputDirectory";
            // 
            // txbOutputPath
            // 
            resources.ApplyResources(this.txbOutputPath, "txbOutputPath");
            this.txbOutputPath.Name = "txbOutputPath";
            this.txbOutputPath.ReadOnly = true;
            this.txbOutputPath.TabStop = false;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnConvert
            // 
            resources.ApplyResources(this.btnConvert, "btnConvert");
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.Multiselect = true;
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabel
            // 
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            // 
            // saveDialog
            // 
            resources.ApplyResources(this.saveDialog, "saveDialog");
            // 
            // gbInput
            // 
            resources.ApplyResources(this.gbInput, "gbInput");
            this.gbInput.Controls.Add(this.lbFiles);
            this.gbInput.Controls.Add(this.labelInputFile);
            this.gbInput.Controls.Add(this.btnClearSelected);
            this.gbInput.Controls.Add(this.btnClearAll);
            this.gbInput.Controls.Add(this.btnBrowseInput);
            this.gbInput.Name = "gbInput";
            this.gbInput.TabStop = false;
            // 
            // lbFiles
            // 
            resources.ApplyResources(this.lbFiles, "lbFiles");
            this.lbFiles.AllowDrop = true;
            this.lbFiles.FormattingEnabled = true;
            this.lbFiles.Name = "lbFiles";
            this.lbFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.lbDrag_DragDrop);
            this.lbFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.lbDrag_DragEnter);
            // 
            // btnClearSelected
            // 
            resources.ApplyResources(this.btnClearSelected, "btnClearSelected");
            this.btnClearSelected.Name = "btnClearSelected";
            this.btnClearSelected.UseVisualStyleBackColor = true;
            this.btnClearSelected.Click += new System.EventHandler(this.btnClearSelected_Click);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // gbOutput
            // 
            resources.ApplyResources(this.gbOutput, "gbOutput");
            this.gbOutput.Controls.Add(this.labelOutputDirectory);
            this.gbOutput.Controls.Add(this.txbOutputPath);
            this.gbOutput.Controls.Add(this.btnBrowseOutput);
            this.gbOutput.Name = "gbOutput";
            this.gbOutput.TabStop = false;
            // 
            // tbConsole
            // 
            resources.ApplyResources(this.tbConsole, "tbConsole");
            this.tbConsole.Name = "tbConsole";
            this.tbConsole.ReadOnly = true;
            // 
            // btnConsole
            // 
            resources.ApplyResources(this.btnConsole, "btnConsole");
            this.btnConsole.Name = "btnConsole";
            this.btnConsole.UseVisualStyleBackColor = true;
            this.btnConsole.Click += new System.EventHandler(this.btnConsole_Click);
            // 
            // MainForm
            // 
            this.AcceptButton = this.btnConvert;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.Controls.Add(this.tbConsole);
            this.Controls.Add(this.gbOutput);
            this.Controls.Add(this.gbInput);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.btnConsole);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MainForm";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            this.gbOutput.ResumeLayout(false);
            this.gbOutput.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelInputFile;
        private System.Windows.Forms.Button btnBrowseInput;
        private System.Windows.Forms.Button btnBrowseOutput;
        private System.Windows.Forms.Label labelOutputDirectory;
        private System.Windows.Forms.TextBox txbOutputPath;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.FolderBrowserDialog saveDialog;
        private System.Windows.Forms.GroupBox gbInput;
        private System.Windows.Forms.ListBox lbFiles;
        private System.Windows.Forms.GroupBox gbOutput;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnClearSelected;
        private System.Windows.Forms.TextBox tbConsole;
        private System.Windows.Forms.Button btnConsole;
    }
}
