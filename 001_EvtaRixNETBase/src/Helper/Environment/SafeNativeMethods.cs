/*
 * Declares a P/Invoke into GetSystemMetrics in user32.dll; because SetLastError is set, callers
 * can read the Win32 error with Marshal.GetLastWin32Error after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace EvtaRix.NET.Base.Helper.Environment
{
    internal static class SafeNativeMethods
    {
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int GetSystemMetrics(SystemMetric smIndex);
    }
}
