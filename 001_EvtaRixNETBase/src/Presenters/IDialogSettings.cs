/*
 * Holds the last folder, open-file and save-file directories as strings, with a Save method.
 */
using System;

namespace EvtaRix.NET.Base.Presenters
{
    public interface IDialogSettings
    {
        String LastFolderDirectory { get; set; }

        String LastOpenFileDirectory { get; set; }

        String LastSaveFileDirectory { get; set; }

        void Save();
    } 	     
}
