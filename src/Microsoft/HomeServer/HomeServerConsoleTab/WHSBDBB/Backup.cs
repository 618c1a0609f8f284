/*
 * Holds one backup folder, Name inside BackupPath, with its creation time as text and its size
 * from HomeServerSettingsExtender.DirSize, both read from disk.
 */
using System;
using System.IO;

namespace Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB
{
	public class Backup 
	{
		
		public String Name;
		public String BackupPath;
		public String Date;
		public long	Size;
		
		public Backup() 
		{
			Name = "";
			BackupPath = "";
			Date = "";
			Size = 0;
		}
		
		public Backup(String name, String path)
		{
			Name = name;
			BackupPath = path;
			Date = "";
			Size = 0;
			Update();
		}

		/// <summary>
		/// Reads the disk once, so Date and Size go stale until Update runs again.
		/// </summary>
		public void Update()  
		{
			CalculateDate();
			CalculateSize();
		}

		private void CalculateSize() 
		{
			Size = HomeServerSettingsExtender.DirSize(new DirectoryInfo(System.IO.Path.Combine(BackupPath, Name)));
		}
		
		private void CalculateDate()  
		{
			Date = Directory.GetCreationTime(System.IO.Path.Combine(BackupPath, Name)).ToString();
		}
		
		
	}
}
