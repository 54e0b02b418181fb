/*
 * Finds the directory of the running executable once and caches it. It asks Win32
 * GetModuleFileName first and falls back to the process's main module when kernel32 or that entry
 * point is missing. Every read then demands path-discovery permission for that directory.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.IO;
using System;

namespace EvtaRix.JChemExcel.Base.Settings {
    
    public static class Application {
        
        private static string startupPath;
        
        [DllImport("kernel32.dll", CharSet=CharSet.Auto)]
        private static extern int GetModuleFileName(HandleRef hModule, StringBuilder buffer, int length);
        
        private static readonly HandleRef nullHandleRef = new HandleRef(null, IntPtr.Zero);

        public static string StartupPath {
            get {
                if (startupPath == null) {
                    try {
                        StringBuilder buffer = new StringBuilder(260);
                        // A zero module handle makes GetModuleFileName report the current
                        // process's executable path; the call's return value is not checked.
                        GetModuleFileName(nullHandleRef, buffer, buffer.Capacity);
                        startupPath = Path.GetDirectoryName(buffer.ToString());
                    }
                    catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) {
                        // No kernel32 here (Mono off Windows): the same module, the process's executable.
                        startupPath = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                    }
                }
                // The demand runs on every read, not only the first, so the cached value is still
                // guarded after caching.
                new FileIOPermission(FileIOPermissionAccess.PathDiscovery, startupPath).Demand();
                return startupPath;
            }
        }
    }
}
