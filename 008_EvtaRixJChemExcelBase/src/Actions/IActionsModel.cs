/*
 * Declares a disposable registry of actions keyed by name that also observes Excel edit mode
 * through EditModeOn and EditModeOff. CreateActions receives a service locator to build the
 * actions. The other members find actions by name to check or set their enabled state, run them,
 * or bracket built-in runs.
 */
using System;
using System.Collections.Generic;
using EvtaRix.NET.Base.Services;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.Actions
{
    public interface IActionsModel : IExcelEditorModeObserver, IDisposable
    {
        void CreateActions(IServiceLocator serviceLocator);

        bool IsActionEnabled(string actionName);

        void SetActionEnabled(string actionName, bool enabled);

        bool Toggled(string actionName);

        void ExecuteAction(string actionName, string tag);

        void ExecuteToggleAction(string actionName, string tag, bool pressed);

        void BeforeExecutingBuiltinAction(string actionName);

        void AfterExecutingBuiltinAction(string actionName);

        Dictionary<string, IAction> Actions { get; }

        IAction GetAction(string actionName);

        bool Enabled { get; set; }

        event EventHandler EnabledChanged;
    }
}
