using System.Runtime.InteropServices;
using System.Text;

namespace System.GAC
{
    /// <summary>
    /// Reads the global assembly cache through the Windows fusion API (fusion.dll), as GACUtil
    /// needs it. Windows only.
    /// </summary>
    [ComImport, Guid("CD193BC0-B4BC-11d2-9833-00C04FC31D2E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAssemblyName
    {
        [PreserveSig] int SetProperty(int propertyId, IntPtr property, int size);
        [PreserveSig] int GetProperty(int propertyId, IntPtr property, ref int size);
        [PreserveSig] int Finalize();
        [PreserveSig] int GetDisplayName(StringBuilder displayName, ref int size, int flags);
        [PreserveSig] int Reserved(ref Guid refIid, object unknown1, object unknown2, string string1, long long1, IntPtr pointer, int size, out IntPtr result);
        [PreserveSig] int GetName(ref int size, StringBuilder name);
        [PreserveSig] int GetVersion(out int versionHigh, out int versionLow);
    }

    [ComImport, Guid("21b8916c-f28e-11d2-a473-00c04f8ef448"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAssemblyEnum
    {
        [PreserveSig] int GetNextAssembly(IntPtr reserved, out IAssemblyName name, int flags);
    }

    public static class AssemblyCache
    {
        private const int CacheGac = 2;
        private const int PublicKeyToken = 1;
        private const int Culture = 8;

        [DllImport("fusion.dll")]
        private static extern int CreateAssemblyEnum(out IAssemblyEnum assemblyEnum, IntPtr unknown, IAssemblyName name, int flags, IntPtr reserved);

        public static IAssemblyEnum CreateGACEnum()
        {
            IAssemblyEnum assemblyEnum;
            Marshal.ThrowExceptionForHR(CreateAssemblyEnum(out assemblyEnum, IntPtr.Zero, null, CacheGac, IntPtr.Zero));
            return assemblyEnum;
        }

        /// <summary>
        /// 0 while there is a next assembly.
        /// </summary>
        public static int GetNextAssembly(IAssemblyEnum assemblyEnum, out IAssemblyName name)
        {
            return assemblyEnum.GetNextAssembly(IntPtr.Zero, out name, 0);
        }

        public static string GetName(IAssemblyName name)
        {
            int size = 0;
            name.GetName(ref size, null);
            var builder = new StringBuilder(size);
            name.GetName(ref size, builder);
            return builder.ToString();
        }

        public static Version GetVersion(IAssemblyName name)
        {
            int high, low;
            name.GetVersion(out high, out low);
            return new Version(high >> 16, high & 0xFFFF, low >> 16, low & 0xFFFF);
        }

        public static string GetCulture(IAssemblyName name)
        {
            byte[] value = GetProperty(name, Culture);
            return value.Length < 2 ? string.Empty : Encoding.Unicode.GetString(value, 0, value.Length - 2);
        }

        public static byte[] GetPublicKeyToken(IAssemblyName name)
        {
            return GetProperty(name, PublicKeyToken);
        }

        private static byte[] GetProperty(IAssemblyName name, int propertyId)
        {
            int size = 0;
            name.GetProperty(propertyId, IntPtr.Zero, ref size);
            var buffer = Marshal.AllocHGlobal(Math.Max(size, 1));
            try
            {
                name.GetProperty(propertyId, buffer, ref size);
                var value = new byte[size];
                Marshal.Copy(buffer, value, 0, size);
                return value;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
