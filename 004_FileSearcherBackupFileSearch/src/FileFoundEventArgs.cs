/*
 * Event data holding one file name, fixed by the constructor because the setter is private.
 */
using System;

namespace FileSearcher.BackupFileSearch
{
	public sealed class FileFoundEventArgs : EventArgs
	{
		private string _fileName;

		public string FileName
		{
			get
			{
				return _fileName;
			}
			private set
			{
				_fileName = value;
			}
		}

		public FileFoundEventArgs(string fileName)
		{
			// Stored as given, so null or empty names are accepted.
			FileName = fileName;
		}
	}
}
