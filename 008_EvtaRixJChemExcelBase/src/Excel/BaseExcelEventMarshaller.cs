/*
 * Relays three parameterless notifications, for sheet selection change, sheet change and workbook
 * change, from whoever calls the Raise methods to any subscribers. Each notification pairs a
 * delegate field, maintained by custom add and remove accessors, with a Raise method that invokes
 * it.
 */
using System;
using System.Runtime.CompilerServices;

namespace EvtaRix.JChemExcel.Base.Excel
{
  public class BaseExcelEventMarshaller
  {
    public delegate void SheetSelectionChangeHandler();
    private SheetSelectionChangeHandler sheetSelectionChange;
    public event SheetSelectionChangeHandler SheetSelectionChange
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
        this.sheetSelectionChange = (SheetSelectionChangeHandler)Delegate.Combine(this.sheetSelectionChange, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
        // Delegate.Remove drops only the last matching occurrence, so a handler added twice must
        // be removed twice.
        this.sheetSelectionChange = (SheetSelectionChangeHandler)Delegate.Remove(this.sheetSelectionChange, value);
      }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RaiseSheetSelectionChange()
    {
      // With no subscribers the field is null, and raising does nothing.
      if (this.sheetSelectionChange != null)
      {
        // Handlers run synchronously on the caller's thread in subscription order, and an
        // exception from one stops the rest and propagates to the caller.
        this.sheetSelectionChange();
      }
    }

    public delegate void SheetChangeHandler();
    private SheetChangeHandler sheetChange;
    public event SheetChangeHandler SheetChange
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
        this.sheetChange = (SheetChangeHandler)Delegate.Combine(this.sheetChange, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
        this.sheetChange = (SheetChangeHandler)Delegate.Remove(this.sheetChange, value);
      }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RaiseSheetChange()
    {
      if (this.sheetChange != null)
      {
        // The null check and the synchronous call order work the same way as for the selection
        // notification.
        this.sheetChange();
      }
    }

    public delegate void WorkbookChangeHandler();
    private WorkbookChangeHandler workbookChange;
    public event WorkbookChangeHandler WorkbookChange
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
        this.workbookChange = (WorkbookChangeHandler)Delegate.Combine(this.workbookChange, value);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
        this.workbookChange = (WorkbookChangeHandler)Delegate.Remove(this.workbookChange, value);
      }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RaiseWorkbookChange()
    {
      if (this.workbookChange != null)
      {
        // As with the other two notifications, this call returns only after every subscriber has
        // run.
        this.workbookChange();
      }
    }
  }
}
