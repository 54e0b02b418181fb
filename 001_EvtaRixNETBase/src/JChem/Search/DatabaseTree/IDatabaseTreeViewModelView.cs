/*
 * View contract for the database tree: Initialize takes the model, InitView the presenter, and
 * observers are added separately. RequestCredentials answers with a bool for a connection,
 * ShowYesNoDialog returns a DialogResponse, and IDisposable lets the owner release the view.
 */
using System;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.View;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.JChem.Search.DatabaseTree
{
    public interface IDatabaseTreeViewModelView : IControl, IDisposable
    {
  

        void Initialize(DatabaseTreeViewModel model);
        void InitView(IDatabaseTreeViewModelPresenter presenter);
        void AddObserver(EvtaRix.NET.Base.ViewModel.Tree.ITreeViewObserver observer);

        bool RequestCredentials(IConnectionInfo connectionInfo);
        DialogResponse ShowYesNoDialog(IDialogArguments arguments);

 

        void SetFavourite(bool state);
    }
}
