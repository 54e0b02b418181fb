/*
 * Lets a property grid fill a file-path setting through a modal open-file dialog. EditValue gets
 * its dialog parameters from the virtual SetupDialog, so subclasses change only the filter, title
 * and folder.
 */
using System;
using System.Drawing.Design;
using EvtaRix.NET.Base.Dialogs;
using EvtaRix.NET.Base.Presenters;
using System.ComponentModel;
using EvtaRix.NET.Base.View;

namespace EvtaRix.JChemExcel.Base.Settings
{
	public class OpenFileDialogUIEditor : UITypeEditor
	{
		
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IOpenFileDialogViewProperty ofd = this.SetupDialog();
			DialogResponse dialogResponse = Dialogs.ShowOpenFileDialog(ref ofd);
			// Both OK and YES count as acceptance; any other response keeps the current value.
			if (dialogResponse == DialogResponse.OK || dialogResponse == DialogResponse.YES)
			{
				return ofd.FileName;
			}
			return value;
		}
		
		protected virtual IOpenFileDialogViewProperty SetupDialog()
		{
			IOpenFileDialogViewProperty ofd = new OpenFileDialogParameter();
			ofd.Filter = "Mdl mol files|*.mol";
			ofd.Title = "Select mol file";
			return ofd;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the grid show an ellipsis button that runs EditValue.
			return UITypeEditorEditStyle.Modal;
		}
	}
}
