/*
 * Describes one selectable worksheet column: address, names, index, data Type, a FieldOption and a
 * structure flag. Because it inherits INotifyPropertyChanged, bound UI can follow changes to
 * Selected and the other settable members.
 */
using System;
using EvtaRix.NET.Base.Data;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public interface ISelectableExcelColumn : System.ComponentModel.INotifyPropertyChanged
    {
        string ColumnAddress { get; }
        String DisplayName { get; }
        int Index { get; set; }
        string Name { get; set; }
        string Text { get; }
        string NameOrAddress { get; }
        bool Selected { get; set; }
        String ToString();
        Type Type { get; set; }
        FieldOption ColumnOption { get; }
        bool IsStructureColumn { get; }
        /// <summary>
        /// Tag holds any object the caller attaches; the interface gives it no meaning.
        /// </summary>
        object Tag { get; set; }
    }
}
