/*
 * Layers three abstract parameter classes for dialogs. Only the file-I/O level holds data: title,
 * file name, default directory, filter string and filter index, all as auto-properties.
 */
using System;

namespace EvtaRix.NET.Base.Presenters
{
    public abstract class DialogParameter : IDialogViewProperty
    {
        protected DialogParameter()
        {
        }
    }

    public abstract class IODialogParameter : DialogParameter, IDialogViewProperty
    {
        protected IODialogParameter()
        {
        }
    }

    public abstract class FileIODialogParameter : IODialogParameter, IFileIODialogViewProperty
    {
        protected FileIODialogParameter()
        {
            // Starts at 1, matching the 1-based positions FileDialogViewFilterBuilder reports; the
            // string properties start null.
            FilterIndex = 1;
        }

        #region IFileIODialogViewProperty Members

        public string Title
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }

        public string DefaultDirectory
        {
            get;
            set;
        }

        public string Filter
        {
            get;
            set;
        }

        public Int32 FilterIndex
        {
            get;
            set;
        }

        #endregion
    }
}
