/*
 * Lets a property grid edit a folder path through a modal folder browser, starting at the current
 * value and returning the chosen folder, or the old value unless confirmed.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;

	using EvtaRix.NET.Base.Dialogs;
	using EvtaRix.NET.Base.Presenters;
	using EvtaRix.NET.Base.View;

	public class FolderBrowserUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IFolderBrowseDialogViewProperty entry;
			DialogResponse dialogResponse;

			entry = new FolderBrowseDialogParameter();
			entry.RootFolder = Environment.SpecialFolder.MyComputer;
			// The cast throws InvalidCastException if the edited property holds a non-string
			// value.
			entry.DefaultDirectory = (string) value;
			entry.Description = Strings.FolderDialogBoxHeader;

			// Passed by ref, so the dialog can hand back the entry whose DefaultDirectory holds
			// the selection read below.
			dialogResponse = Dialogs.ShowFolderBrowseDialog(ref entry);

			if (dialogResponse == DialogResponse.Ok || dialogResponse == DialogResponse.Yes)
			{
				return entry.DefaultDirectory;
			}

			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
