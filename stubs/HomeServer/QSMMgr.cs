// Stand-in for the console's storage manager: the free bytes of the drive that holds the server's
// folders, which on this machine lie in the working directory.
using System.IO;

namespace Microsoft.HomeServer.Controls.QSM
{
    public static class QSMMgr
    {
        public static long GetStorageFreeSpace()
        {
            string folders = Path.GetFullPath("D:\\folders");
            DriveInfo holder = null;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (folders.StartsWith(drive.Name) && (holder == null || drive.Name.Length > holder.Name.Length))
                {
                    holder = drive;
                }
            }
            return holder == null ? 0 : holder.AvailableFreeSpace;
        }
    }
}
