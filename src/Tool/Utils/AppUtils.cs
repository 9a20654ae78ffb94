using System;
using System.IO;

namespace DrabeZo.Tool.Utils
{
	/// <summary>
	/// Install and update moments of the program, read from the disk.
	/// </summary>
	public static class AppUtils
	{
		/// <summary>
		/// When the folder the program runs from was created.
		/// </summary>
		public static DateTime GetInstallDateTime()
		{
			return Directory.GetCreationTime(AppDomain.CurrentDomain.BaseDirectory);
		}

		/// <summary>
		/// When the WinCleaner assembly file was last written.
		/// </summary>
		public static DateTime GetUpdateDateTime()
		{
			return File.GetLastWriteTime(typeof(AppUtils).Assembly.Location);
		}

		/// <summary>
		/// GetInstallDateTime as Unix time in seconds.
		/// </summary>
		public static long GetInstallTime()
		{
			return new DateTimeOffset(GetInstallDateTime()).ToUnixTimeSeconds();
		}

		/// <summary>
		/// GetUpdateDateTime as Unix time in seconds.
		/// </summary>
		public static long GetUpdateTime()
		{
			return new DateTimeOffset(GetUpdateDateTime()).ToUnixTimeSeconds();
		}
	}
}
