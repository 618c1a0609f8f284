/*
 * Declares the kernel32 call that reports free and total bytes for a disk.
 */
using System.Runtime.InteropServices;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
    static class Win32
    {
        #region External
        /// <summary>
        /// SetLastError lets a false return be explained through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport( "kernel32.dll" , SetLastError = true, CharSet = CharSet.Auto )]
        internal static extern bool GetDiskFreeSpaceEx( string drive , out long freeBytesForUser , out long totalBytes , out long freeBytes );
        #endregion
    }
}
