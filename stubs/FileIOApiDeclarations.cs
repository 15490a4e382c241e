// Stand-in for the kernel32 file calls (CreateFile, CloseHandle) that the program uses on a HID
// device path. Only the simulated transmitter's path opens; any other path gives -1.
using System.Collections.Generic;

namespace M200_DRALAVO.DeviceHandle
{
    internal static class FileIOApiDeclarations
    {
        public const int GENERIC_READ = unchecked((int)0x80000000);
        public const int GENERIC_WRITE = 0x40000000;
        public const int FILE_SHARE_READ = 1;
        public const int FILE_SHARE_WRITE = 2;
        public const int OPEN_EXISTING = 3;
        public const int FILE_FLAG_OVERLAPPED = 0x40000000;

        public struct SECURITY_ATTRIBUTES
        {
            public int nLength;
            public int lpSecurityDescriptor;
            public int bInheritHandle;
        }

        private static readonly HashSet<int> openHandles = new HashSet<int>();
        private static int lastHandle = 100;

        public static int CreateFile(string lpFileName, int dwDesiredAccess, int dwShareMode, ref SECURITY_ATTRIBUTES lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile)
        {
            if (Transmitter.Current == null || lpFileName != Transmitter.Current.DevicePath)
            {
                return -1;
            }
            lastHandle++;
            openHandles.Add(lastHandle);
            return lastHandle;
        }

        public static bool CloseHandle(int hObject)
        {
            return openHandles.Remove(hObject);
        }

        internal static bool IsOpen(int handle)
        {
            return openHandles.Contains(handle);
        }
    }
}
