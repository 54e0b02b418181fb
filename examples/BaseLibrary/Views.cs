using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Threading;
using EvtaRix.NET.Base.View;

namespace BaseLibrary
{
    /// <summary>The program's dialog settings; it keeps them for this run only.</summary>
    internal class MemoryDialogSettings : IDialogSettings
    {
        public string LastFolderDirectory { get; set; }
        public string LastOpenFileDirectory { get; set; }
        public string LastSaveFileDirectory { get; set; }
        public void Save() { }
    }

    /// <summary>An open-file dialog view that answers as a user would: it picks the given file.</summary>
    internal class UserPicksFileView : IOpenFileDialog
    {
        private readonly string file;

        public UserPicksFileView(string file) { this.file = file; }

        public string DefaultDirectory { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }
        public int FilterIndex { get; set; }

        public void Init(IDialogPresenter presenter) { }

        public DialogResponse ShowAsDialog()
        {
            FileName = file;
            return DialogResponse.OK;
        }

        public void Dispose() { }
    }

    /// <summary>A message view that writes what the dialog would show.</summary>
    internal class ConsoleMessageView : IMessageDialog
    {
        private IMessageDialogPresenter presenter;

        public void Init(IDialogPresenter presenter) { this.presenter = (IMessageDialogPresenter)presenter; }

        public DialogResponse ShowAsDialog()
        {
            Console.WriteLine("message dialog [{0}] {1}: {2} - {3}", presenter.MessageType, presenter.WindowTitle, presenter.MessageTitle, presenter.MessageDetails);
            return DialogResponse.OK;
        }

        public void Dispose() { }
    }

    /// <summary>An exception view that writes what the dialog would show.</summary>
    internal class ConsoleExceptionView : IExceptionDialog
    {
        private IExceptionDialogPresenter presenter;

        public void Init(IDialogPresenter presenter) { this.presenter = (IExceptionDialogPresenter)presenter; }

        public DialogResponse ShowAsDialog()
        {
            Console.WriteLine("exception dialog: {0} {1}; report by {2}", presenter.Message, presenter.ExceptionDetails.Split('\n')[0].Trim(),
                presenter.MailContent.Substring(0, presenter.MailContent.IndexOf('&')));
            return DialogResponse.OK;
        }

        public void Dispose() { }
    }

    /// <summary>
    /// A window with a property grid and OK/Cancel. Once shown, it does what a user would: types
    /// the given values into the grid's rows and presses OK.
    /// </summary>
    internal class PropertyGridEditorView : Form, IPropertyEditorView
    {
        private class DialogButton : Button, IButton { }

        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly DialogButton ok = new DialogButton { Text = "OK", Dock = DockStyle.Bottom };
        private readonly (string Name, string Text)[] userInput;

        public PropertyGridEditorView(params (string Name, string Text)[] userInput)
        {
            this.userInput = userInput;
            Text = "Settings";
            Controls.Add(grid);
            Controls.Add(ok);
            ok.Click += (sender, e) => { DialogResult = DialogResult.OK; };
            Shown += (sender, e) => TypeAndPressOk();
        }

        public IButton ButtonOk { get { return ok; } }

        public void Init(object presenter, object objectInstance)
        {
            grid.SelectedObject = objectInstance;
        }

        public DialogResponse ShowAsDialog()
        {
            return ShowDialog() == DialogResult.OK ? DialogResponse.OK : DialogResponse.Cancel;
        }

        private void TypeAndPressOk()
        {
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            foreach (var input in userInput)
            {
                GridItem row = Rows(root).First(x => x.PropertyDescriptor != null && x.PropertyDescriptor.Name == input.Name);
                TypeConverter converter = row.PropertyDescriptor.Converter;
                // A row with a list is answered by picking from it, another by typing.
                object value = converter.GetStandardValuesSupported((ITypeDescriptorContext)row)
                    ? converter.GetStandardValues((ITypeDescriptorContext)row).Cast<object>().First(x => converter.ConvertToInvariantString(x) == input.Text)
                    : converter.ConvertFromInvariantString(input.Text);
                row.PropertyDescriptor.SetValue(grid.SelectedObject, value);
            }
            grid.Refresh();
            ok.PerformClick();
        }

        private static IEnumerable<GridItem> Rows(GridItem item)
        {
            return new[] { item }.Concat(item.GridItems.Cast<GridItem>().SelectMany(Rows));
        }
    }

    /// <summary>A dialog's property-grid model: the rows of the given options, and rows the program keeps itself.</summary>
    internal class OptionsGridModel : PropertyDefinitionCustomTypeDescriptor
    {
        public OptionsGridModel(params object[] options)
        {
            foreach (object item in options)
                foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(item))
                    _properties.Add(new PropertyDefinition(descriptor, item));
        }

        public void Add(PropertyDefinition definition) { _properties.Add(definition); }
    }

    /// <summary>The program's own work, run in the background: it counts, reporting each step, until cancelled.</summary>
    internal class CountingJob : IBackgroundWorkerExecutable
    {
        public CountingJob(int steps) { Steps = steps; }

        public int Steps { get; }
        public int Done { get; private set; }
        public ICancellableProgressWriter CancellableProgressWriter { get; set; }

        public void Execute()
        {
            var progress = new CalculatedProgressInformation(0, 0, Steps, 1, null);
            while (Done < Steps)
            {
                if (CancellableProgressWriter.CancellationPending)
                {
                    CancellableProgressWriter.Cancel();
                    return;
                }
                Thread.Sleep(200);
                Done++;
                progress.SetProgressInformation(Done, "step " + Done);
                CancellableProgressWriter.ReportProgress(progress);
            }
        }
    }

    /// <summary>Keeps the lines a command writes.</summary>
    internal class CollectingObserver : ICommandLineServiceObserver
    {
        public readonly List<string> Lines = new List<string>();
        public void OutputDataReceived(string data) { if (data != null) Lines.Add(data); }
        public void ErrorDataReceived(string data) { }
        public void Exited() { }
    }
}
