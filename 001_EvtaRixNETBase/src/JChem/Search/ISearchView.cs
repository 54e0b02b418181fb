/*
 * Top-level search view made of three settable sub-views: the database tree, the search options
 * and the where-clause grid. It raises TreeNodeCheck through TreeNodeCheckDelegate and shows
 * message boxes, and the yes-no variant returns the answer as a bool.
 */
using EvtaRix.NET.Base.JChem.Search.DatabaseTree;
using EvtaRix.NET.Base.JChem.Search.Options;
using EvtaRix.NET.Base.JChem.Search.Query;

namespace EvtaRix.NET.Base.JChem.Search
{
    public interface ISearchView
    {
        IDatabaseTreeViewModelView DatabaseView { get; set; }
        ISearchOptionsView SearchOptionsView { get; set; }
        IBoundWhereClauseGridView BoundWhereClauseGridView { get; set; }

        event TreeNodeCheckDelegate TreeNodeCheck;

        void ShowMessageBox(string message, string caption);

        bool ShowYesNoMessageBox(string message, string caption);
    }
}
