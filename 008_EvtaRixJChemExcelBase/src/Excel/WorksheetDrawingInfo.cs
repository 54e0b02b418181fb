/*
 * Stores a workbook name, a worksheet name, a window handle, a window number index and a RECT as
 * plain mutable values, with no logic beyond reading and writing them.
 */
using System;
using System.Runtime.CompilerServices;
using static EvtaRix.JChemExcel.Base.Win.Win32;

namespace EvtaRix.JChemExcel.Base.Excel
{
    public class WorksheetDrawingInfo
    {
        /// <summary>
        /// Each argument goes through its property setter rather than straight to its field, and
        /// none is checked, so null names and an IntPtr.Zero handle are kept as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WorksheetDrawingInfo(string workbookName, string worksheetName, IntPtr windowHandle, int windowNumberIndex, RECT rectangle)
        {
            WorkbookName = workbookName;
            WorksheetName = worksheetName;
            WindowHandle = windowHandle;
            WindowNumberIndex = windowNumberIndex;
            Rectangle = rectangle;
        }

        /// <summary>
        /// These are the backing fields for the properties below, and nothing else in the class
        /// touches them.
        /// </summary>
        private string workbookName;
        private string worksheetName;
        private IntPtr windowHandle;
        private int windowNumberIndex;
        private RECT rectangle;
        public string WorkbookName
        {
            // NoInlining on this and every other accessor makes the JIT keep each get and set as a
            // real call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return workbookName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                workbookName = value;
            }
        }
        public string WorksheetName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return worksheetName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                worksheetName = value;
            }
        }
        /// <summary>
        /// The handle is only held as a raw value; the class neither opens nor releases it.
        /// </summary>
        public IntPtr WindowHandle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return windowHandle;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                windowHandle = value;
            }
        }
        /// <summary>
        /// No range is enforced, so negative or zero indexes are accepted.
        /// </summary>
        public int WindowNumberIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return windowNumberIndex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                windowNumberIndex = value;
            }
        }
        public RECT Rectangle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return rectangle;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                rectangle = value;
            }
        }
    }
}
