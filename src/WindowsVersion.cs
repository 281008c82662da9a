namespace EvveVex.Executive
{
	using System;

	/// <summary>Tells which version of Windows this process runs on.</summary>
	public static class WindowsVersion
	{
		/// <summary>True on Windows Server 2012, Windows 8 (NT 6.2) and later; false on any other system.</summary>
		public static bool IsWindows2012AndNewer()
		{
			OperatingSystem os = Environment.OSVersion;

			return os.Platform == PlatformID.Win32NT && os.Version >= new Version(6, 2);
		}
	}
}
