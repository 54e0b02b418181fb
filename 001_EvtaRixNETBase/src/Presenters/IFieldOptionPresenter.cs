/*
 * Presenter for a FieldList: it adds and removes FieldOption items, loads and saves a file, marks
 * a selection and shows the editor. Both forms of LoadFile return a bool, one with a path and one
 * without, while SaveFile returns nothing.
 */
using System;
using EvtaRix.NET.Base.Data;

namespace EvtaRix.NET.Base.Presenters
{
    public interface IFieldOptionPresenter:IDisposable
    {
        FieldOption AddNewItem();
        void RemoveItem(FieldOption pFieldOption);
        bool LoadFile();
        void SaveFile();
		FieldList FieldOptionList { get;}
        void SetSelected(FieldOption option);
        void ShowEditor();
        bool LoadFile(string path);
    }


 }
