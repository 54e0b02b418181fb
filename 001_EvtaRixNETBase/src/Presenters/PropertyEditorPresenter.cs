using System;
using EvtaRix.NET.Base.View;

using EvtaRix.NET.Base.ExtensionMethods;
namespace EvtaRix.NET.Base.Presenters
{
    /// <summary>
    /// Implementation of the presenter to use given objects property editor.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PropertyEditorPresenter<T> : IPropertyEditorPresenter<T> where T : ICloneable
    {
        /// <summary>
        /// Kept so Cancel can fall back to the object as it was passed in.
        /// </summary>
        T _objectInstanceOriginal;
        T _objectInstanceEdited;

        /// <summary>
        ///  Property editor view.
        /// </summary>
        IPropertyEditorView _editor;

        /// <summary>
        /// Initializes a new instance of the <seealso cref="PropertyEditorPresenter"/> class.
        /// </summary>
        /// <param name="editor"></param>
        /// <param name="objectInstance"></param>
        public PropertyEditorPresenter( IPropertyEditorView editor, T objectInstance )
        {
            _editor = editor.CheckNull<IPropertyEditorView>("Editor View is a must to be specified for property editing ...");
            _objectInstanceOriginal = objectInstance.CheckNull<T>( "objectInstance" );
            // The view edits a clone, so the caller's object is not changed while editing.
            _objectInstanceEdited = ( T )objectInstance.Clone();
            // Init runs after cloning so the view binds to the copy, not the original.
            _editor.Init( this, ObjectInstance );
        }

        #region IPropertyEditorPresenter<T> Members

        /// <summary>
        /// Gets the ObjectInstance.
        /// </summary>
        /// <value>The ObjectInstance.</value>
        public T ObjectInstance { get { return _objectInstanceEdited; } }

        /// <summary>
        /// Edits the object instance properties using the <see cref="IPropertyEditorView"/>.
        /// </summary>
        public bool Edit()
        {
            // Only OK returns true. Yes, Cancel and any other response return false.
            return _editor.ShowAsDialog() == DialogResponse.OK;
        }

        /// <summary>
        /// Saves from the editor.
        /// </summary>
        public void Save()
        {
            // Save only closes the view. The edited copy stays available through ObjectInstance.
            _editor.Close();
        }

        /// <summary>
        /// Cancels the editing.
        /// </summary>
        public void Cancel()
        {
            // After Cancel, ObjectInstance returns the original instance and the edited copy is
            // dropped.
            _objectInstanceEdited = _objectInstanceOriginal;
            _editor.Close();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            _editor.Dispose();
        }

        #endregion
    }
}
