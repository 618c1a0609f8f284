// Stand-in for the server's SDK interop (the server is not to be had). Application folders are
// real folders named as the server names its own, D:\folders\{GUID}, which on this machine is one
// folder of that name in the working directory, each with its registry key
// ...\Storage Manager\Folders\<guid>\attributes under HKEY_LOCAL_MACHINE (FoldersKey).
// Disks are a device: they are read from the plain settings file disks.txt in the working
// directory, one disk a line (device path, WHSDiskStatus name, size in bytes); no file means no
// disks. Volumes come from DriveInfo.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace Microsoft.HomeServer.SDK.Interop.v1
{
    public enum WHSDiskStatus
    {
        DISK_STATUS_HEALTHY,
        DISK_STATUS_FAILED,
        DISK_STATUS_NOT_INITIALIZED
    }

    public interface IApplicationFolder
    {
        string Path { get; }
    }

    public interface IDiskInfo
    {
        string DevicePath { get; }
        string SystemName { get; }
        WHSDiskStatus Status { get; }
        long Size { get; }
    }

    public interface IVolumeInfo
    {
        string Path { get; }
        long Size { get; }
        long UsedSpace { get; }
    }

    public class WHSInfoClass
    {
        const string FoldersFolder = "D:\\folders";
        const string FoldersKey = "Software\\Microsoft\\Windows Home Server\\Storage Manager\\Folders\\";
        const string DisksFile = "disks.txt";

        class ApplicationFolder : IApplicationFolder
        {
            public string Path { get; set; }
        }

        class DiskInfo : IDiskInfo
        {
            public string DevicePath { get; set; }
            public string SystemName { get; set; }
            public WHSDiskStatus Status { get; set; }
            public long Size { get; set; }
        }

        class VolumeInfo : IVolumeInfo
        {
            public string Path { get; set; }
            public long Size { get; set; }
            public long UsedSpace { get; set; }
        }

        // The server keeps a registry key for each of its folders: the folders found in the
        // layout get theirs.
        public void Init(string applicationName)
        {
            foreach (string folder in Directory.GetDirectories("."))
            {
                string name = Path.GetFileName(folder);
                Guid guid;
                if (name.StartsWith(FoldersFolder + "\\") && Guid.TryParse(name.Substring(FoldersFolder.Length + 1), out guid))
                {
                    Registry.LocalMachine.CreateSubKey(AttributesKey(guid)).Close();
                }
            }
        }

        public IApplicationFolder GetApplicationFolder(Guid guid)
        {
            string path = FolderPath(guid);
            if (!Directory.Exists(path))
            {
                throw new DirectoryNotFoundException("No application folder " + path);
            }
            return new ApplicationFolder { Path = path };
        }

        public IApplicationFolder CreateApplicationFolder(Guid guid, string name)
        {
            Directory.CreateDirectory(FolderPath(guid));
            Registry.LocalMachine.CreateSubKey(AttributesKey(guid)).Close();
            return GetApplicationFolder(guid);
        }

        public void RemoveApplicationFolder(Guid guid)
        {
            Directory.Delete(FolderPath(guid), true);
            Registry.LocalMachine.DeleteSubKeyTree(FoldersKey + guid.ToString().ToUpperInvariant(), false);
        }

        public Array GetDiskInfo()
        {
            List<IDiskInfo> disks = new List<IDiskInfo>();
            if (File.Exists(DisksFile))
            {
                foreach (string line in File.ReadAllLines(DisksFile))
                {
                    string[] fields = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (fields.Length == 3)
                    {
                        disks.Add(new DiskInfo { DevicePath = fields[0], SystemName = Environment.MachineName, Status = (WHSDiskStatus)Enum.Parse(typeof(WHSDiskStatus), fields[1]), Size = long.Parse(fields[2]) });
                    }
                }
            }
            return disks.ToArray();
        }

        public Array GetVolumeInfo()
        {
            List<IVolumeInfo> volumes = new List<IVolumeInfo>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                {
                    volumes.Add(new VolumeInfo { Path = drive.Name, Size = drive.TotalSize, UsedSpace = drive.TotalSize - drive.TotalFreeSpace });
                }
            }
            return volumes.ToArray();
        }

        static string FolderPath(Guid guid)
        {
            return FoldersFolder + "\\" + guid.ToString("B").ToUpperInvariant();
        }

        static string AttributesKey(Guid guid)
        {
            return FoldersKey + guid.ToString().ToUpperInvariant() + "\\attributes";
        }
    }
}
