using System;
using System.IO;
using System.Collections.Generic;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
	/// <summary>
	/// Holds one backup destination, a local drive or a network share, with its free space, file
	/// system and the backup folders found under Path.
	/// </summary>
	public class BackupTarget
	{
		
		public String Name;
		public String Path;
		public String VolumeLabel;
		public long FreeSpace;
		public String Type;
		public String Filesystem;
		
		private List<Backup> Backups;
		
		public BackupTarget()
		{
			Name = "";
			Path = "";
			VolumeLabel = "";
			FreeSpace = 0;
			Type = "disk";
			Filesystem = "";
			Backups = new List<Backup>();
		}

		/// <summary>
		/// These constructors call Update right away, so a "network" target may create its folder
		/// and every backup folder gets scanned here.
		/// </summary>
		public BackupTarget(String name, String path, String volumeLabel)
		{
			Name = name;
			Path = path;
			VolumeLabel = volumeLabel;
			FreeSpace = 0;
			Type = "disk";
			Filesystem = "";
			Backups = new List<Backup>();
			Update();
		}
		
		public BackupTarget(String name, String path, String volumeLabel, long freeSpace)
		{
			Name = name;
			Path = path;
			VolumeLabel = volumeLabel;
			FreeSpace = freeSpace;
			Type = "disk";
			Filesystem = "";
			Backups = new List<Backup>();
			Update();
		}
		
		public BackupTarget(String name, String path, String volumeLabel, long freeSpace, String type)
		{
			Name = name;
			Path = path;
			VolumeLabel = volumeLabel;
			FreeSpace = freeSpace;
			Type = type;
			Filesystem = "";
			Backups = new List<Backup>();
			Update();
		}

		public void AddBackup(String name, String path)  
		{
			Backups.Add(new Backup(name, path));
		}
		
		public void RemoveBackup(String name, String path)  
		{
			// Removes every entry matching both name and path, so duplicates go together.
			Backups.RemoveAll(temp => temp.Name == name && temp.BackupPath == path);
		}
		
		public Backup GetBackup(String name, String path) 
		{
			foreach(Backup temp in Backups)
				if(temp.Name == name && temp.BackupPath == path)
					return temp;
				
			return null;
		}

		public List<Backup> GetBackups()  
		{
			// Returns the live list, so changes by callers affect this target until the next
			// Update.
			return Backups ;
		}
		
		public void Update() 
		{
			// Clear all backup entries.
			Backups.Clear();
			
			// The match is exact; any other Type is treated as a local drive.
			if(Type == "network")
			{
				// Try and create folders in case folder is missing.
				try
				{
					Directory.CreateDirectory(Path);
				}
				catch
				{} // We don't really seem to care if this fails, since it get checked later anyways.
				
				// Get free space.
				long freeBytesForUser = 0;
				long totalBytes = 0;
				long freeBytes = 0;
				if (Win32.GetDiskFreeSpaceEx (Path, out freeBytesForUser, out totalBytes, out freeBytes)) 
					FreeSpace = freeBytesForUser;
				else 
					FreeSpace = 0;
			}
			else
			{						
				DriveInfo[] drives=DriveInfo.GetDrives();
				foreach(DriveInfo drive in drives)
				{
					try
					{
						// Name must equal the drive root, such as "C:\\". If nothing matches,
						// FreeSpace keeps its earlier value.
						if(Name == drive.Name && drive.Name != "D:\\") // Workaround for DVD drive bug.
						{
							// Update our free space in case its used by other things in the meantime.
							FreeSpace = drive.TotalFreeSpace;

							// Get the filesystem of the drive.
							Filesystem = drive.DriveFormat;
							
							// No need to search other drives for this one.
							break; 
						}
					}
					catch(Exception)
					{
						// Filesystem keeps its previous value here.
						FreeSpace = 0;
						break;
					}
				}
			}
						
			// Find and update backups on this drive.
			try
			{
				DirectoryInfo directory = new System.IO.DirectoryInfo(Path);
				if(directory.Exists)
				{
					DirectoryInfo[] backupDirs = directory.GetDirectories();
				    foreach(DirectoryInfo backup in backupDirs)
				    {
				    	// If one backup throws while reading its date or size, the loop stops and
				    	// only the backups before it stay listed.
				    	this.Backups.Add(new Backup(backup.Name, Path));
				    }
				}
			}
			catch
			{
				// The backups folder is not reachable, so the list stays empty.
			}
		}
		
		// Calculates the total size of backups.
		public long GetSize() 
		{
			// The total always comes from a fresh rescan, so it can be slow on large folders.
			Update();
			
			long result = 0;
			foreach(Backup backup in Backups)
				result += backup.Size;
			
			return result;
		}
		
		public int GetBackupCount() {
			return Backups.Count;
		}
	}
}
