/*
 * Builds presenters for common dialogs in three layers. The base owns a view, shows it and
 * disposes it; the I/O layer adds settings and forwards DefaultDirectory; the file layer forwards
 * Filter, Title, FileName and FilterIndex. The presenters keep none of these values themselves:
 * each property reads and writes the view directly, so a value set before ShowDialog is what the
 * view shows.
 */
using System;

namespace EvtaRix.NET.Base.Presenters
{
    using ExtensionMethods;
    using View;

    public abstract class DialogPresenter<TView> : IDialogPresenter
                                                      where TView : ICommonDialog
    {
        private readonly TView _view;

        protected DialogPresenter(TView view)
        {
            // The view is checked before Init receives this presenter. Init runs inside the base
            // constructor, before any derived constructor body, so derived fields such as settings
            // are still unset when the view first sees the presenter.
            _view = view.CheckNull("DialogView is a must to be specified!");
            _view.Init(this);
        }

        #region Properties

        protected TView View
        {
            get { return _view; }
        }
        #endregion

        #region Implementation of IDialogPresenter

        public virtual DialogResponse ShowDialog()
        {
            return _view.ShowAsDialog();
        }

        #endregion

        #region Implementation of IDisposable

        /// <summary>
        /// The presenter owns the view's lifetime: disposing the presenter disposes the view.
        /// </summary>
        public virtual void Dispose()
        {
            _view.Dispose();
        }

        #endregion
    }

    public abstract class AbstractIODialogPresenter<TView> : DialogPresenter<TView>, IIODialogPresenter
        where TView : ICommonDialog, IIODialogViewProperty
    {

        private IDialogSettings settings;

        protected AbstractIODialogPresenter(TView view, IDialogSettings settings) : base(view)
        {
            // Stored as passed, null included; only the Settings property exposes it to
            // subclasses.
            this.settings = settings;
        }

        protected IDialogSettings Settings
        {
            get
            {
                return settings;
            }
        }
        #region IIODialogViewProperty Members
        public string DefaultDirectory
        {
            get
            {
                return View.DefaultDirectory;
            }
            set
            {
                View.DefaultDirectory = value;
            }
        }

        #endregion
    }

    public abstract class AbstractFileIODialogPresenter<TView>
    : AbstractIODialogPresenter<TView>, IFileIODialogPresenter
        where TView : ICommonDialog,IFileIODialogViewProperty
    {

        protected AbstractFileIODialogPresenter(TView view, IDialogSettings settings):base(view,settings)
        {
        }

        #region IFileIODialogPresenter Members

        public string Filter
        {
            get
            {
                return View.Filter;
            }
            set
            {
                View.Filter = value;
            }
        }

        public string Title
        {
            get
            {
                return View.Title;
            }
            set
            {
                View.Title = value;
            }
        }

        public string FileName
        {
            set
            {
                View.FileName = value;
            }
            get
            {
                return View.FileName;
            }
        }

        /// <summary>
        /// Forwarded unchanged, so it keeps the view's numbering; FileDialogViewFilterBuilder
        /// counts from 1.
        /// </summary>
        public Int32 FilterIndex
        {
            get
            {
                return View.FilterIndex;
            }
            set
            {
                View.FilterIndex = value;
            }
        }

        #endregion
    }
}
