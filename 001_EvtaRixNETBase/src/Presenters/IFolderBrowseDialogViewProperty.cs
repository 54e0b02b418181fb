/*
 * Folder dialog properties: a root special folder and a description text.
 */
using System;

namespace EvtaRix.NET.Base.Presenters
{
    public interface IFolderBrowseDialogViewProperty : IIODialogViewProperty
	{
        Environment.SpecialFolder RootFolder { get; set; }
        String Description { get; set; }
    }
}
