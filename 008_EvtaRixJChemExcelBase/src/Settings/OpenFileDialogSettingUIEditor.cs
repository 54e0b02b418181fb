/*
 * Points the base file-picker editor at XML settings files instead of mol files, and opens the
 * dialog in the user's personal documents folder.
 */
using System;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.Dialogs;

namespace EvtaRix.JChemExcel.Base.Settings
{
	public class OpenFileDialogSettingUIEditor : OpenFileDialogUIEditor
	{
		
		protected override IOpenFileDialogViewProperty SetupDialog()
		{
			IOpenFileDialogViewProperty ofd = new OpenFileDialogParameter();
			ofd.Filter = "Excel settings files|*.xml";
			ofd.Title = "Select mol file";
			// With no default directory set, the base editor's dialog opens wherever the dialog
			// code chooses.
			ofd.DefaultDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			return ofd;
		}
	}
}
