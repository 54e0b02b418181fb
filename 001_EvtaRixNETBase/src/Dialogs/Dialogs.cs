using System;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base.View;

namespace EvtaRix.NET.Base.Dialogs
{
    /// <summary>
    /// Common dialog box related functionality in static classes (View locator).
    /// </summary>
    public class Dialogs
    {
        /// <summary>
        /// Blocks instantiation; everything in this class is static.
        /// </summary>
        private Dialogs()
        {
        }

        static Dialogs()
        {
            // These four resolves store nothing, and GetSafeInstance gives null instead of
            // throwing, so they cannot make the static constructor fail.
            IExceptionDialog exceptionDialog = UnityContainerServiceRegistryLocator.Instance.GetSafeInstance<IExceptionDialog>();
            IMessageDialog messageDialog = UnityContainerServiceRegistryLocator.Instance.GetSafeInstance<IMessageDialog>();
            IOpenFileDialog openFileDialog = UnityContainerServiceRegistryLocator.Instance.GetSafeInstance<IOpenFileDialog>();
            IFolderBrowseDialog folderBrowseDialog = UnityContainerServiceRegistryLocator.Instance.GetSafeInstance<IFolderBrowseDialog>();
        }        

        /// <summary>
        /// Shows the ExceptionDialog window.
        /// </summary>
        /// <param name="message">The title of the exception.</param>
        /// <param name="exception">The exception instance.</param>
        public static void ShowException(string message, Exception exception)
        {
            IExceptionDialogViewProperty parameter = new ExceptionDialogParameter { Exception = exception, Message = message };
            ShowDialog<IExceptionDialogPresenter, IExceptionDialogViewProperty>(ref parameter);
        }

        /// <summary>
        /// Shows the MessageDialog window.
        /// </summary>
        /// <param name="windowTitle">Title of the window with the dialog.</param>
        /// <param name="messageTitle">Title of the message.</param>
        /// <param name="messageDetails">Details of the message.</param>
        public static void ShowMessage(string windowTitle, string messageTitle, string messageDetails, MessageTypes messageType)
        {
            IMessageDialogViewProperty parameter = new MessageDialogParameter { WindowTitle = windowTitle, MessageTitle = messageTitle, MessageDetails =  messageDetails, MessageType = messageType};
            ShowDialog<IMessageDialogPresenter, IMessageDialogViewProperty>(ref parameter);
        }

        /// <summary>
        /// Shows the folder browse dialog; a dialog to find a folder.
        /// </summary>
        /// <param name="parameter">A dialog parameter.</param>
        /// <returns>Folder browse dialog response.</returns>
        public static DialogResponse ShowFolderBrowseDialog(ref IFolderBrowseDialogViewProperty parameter)
        {
            return ShowDialog<IFolderBrowseDialogPresenter, IFolderBrowseDialogViewProperty>(ref parameter);
        }

        /// <summary>
        /// Shows the open file dialog; a dialog to find a file to open.
        /// </summary>
        /// <param name="parameter">A dialog parameter.</param>
        /// <returns>Open file dialog response.</returns>
        public static DialogResponse ShowOpenFileDialog(ref IOpenFileDialogViewProperty parameter)
        {
            return ShowFileIODialog<IOpenFileDialogPresenter, IOpenFileDialogViewProperty>(ref parameter);
        }

        /// <summary>
        /// Shows the save file dialog; a dialog to find a file to be the saving target file.
        /// </summary>
        /// <param name="parameter">A dialog parameter.</param>
        /// <returns>Save file dialog response.</returns>
        public static DialogResponse ShowSaveFileDialog(ref ISaveFileDialogViewProperty parameter)
        {
            return ShowFileIODialog<ISaveFileDialogPresenter, ISaveFileDialogViewProperty>(ref parameter);
        }

        /// <summary>
        /// Shows the file io dialog (open/save dialog).
        /// </summary>
        /// <typeparam name="TFileIODialogPresenter">The type of the dialog presenter.</typeparam>
        /// <typeparam name="TFileIODialogViewProperty">The type of the dialog properties.</typeparam>
        /// <param name="parameter">A dialog parameter.</param>
        /// <returns>An open/save file dialog response.</returns>
        private static DialogResponse ShowFileIODialog<TFileIODialogPresenter, TFileIODialogViewProperty>(ref TFileIODialogViewProperty parameter)
            where TFileIODialogPresenter : IFileIODialogPresenter, TFileIODialogViewProperty
            where TFileIODialogViewProperty : IFileIODialogViewProperty
        {
            // This repeats the null check that ShowDialog also performs.
            parameter.CheckNull("parameter");
            return ShowDialog<TFileIODialogPresenter, TFileIODialogViewProperty>(ref parameter);
        }
      
        /// <summary>
        /// Shows a dialog specified by the template parameter.
        /// </summary>
        /// <typeparam name="TDialogPresenter">Type of the dialog presenter.</typeparam>
        /// <typeparam name="TDialogViewProperty">Type of the dialog properties.</typeparam>
        /// <param name="parameter">A dialog parameter.</param>
        /// <returns>A dialog response.</returns>
        private static DialogResponse ShowDialog<TDialogPresenter, TDialogViewProperty>(ref TDialogViewProperty parameter)
            where TDialogPresenter : IDialogPresenter, TDialogViewProperty
            where TDialogViewProperty : IDialogViewProperty 
        {
            parameter.CheckNull("parameter");

            // GetSafeInstance gives null when no presenter is registered; that case throws here.
            var presenter = UnityContainerServiceRegistryLocator.Instance.GetSafeInstance<TDialogPresenter>();
            if (presenter == null)
            {
                throw new EvtaRixDotNetException(string.Format("There is no registered presenter for the interface {0}.", typeof(TDialogPresenter)));
            }

            // Order matters: the presenter takes the caller's values before it is shown, and
            // results are copied back after it closes.
            presenter.SetProperties(parameter);
            var response = presenter.ShowDialog();
            // The values are copied back through the ref parameter, whatever the dialog response
            // was.
            parameter.SetProperties(presenter);

            return response;
        }
    }
}
