using System;

namespace DrabeZo.Tool
{
	public static class InstallHelper
	{
		/// <summary>
		/// The install moment, as AppUtils reads it.
		/// </summary>
		public static DateTime GetInstallDateTime()
		{
			return Utils.AppUtils.GetInstallDateTime();
		}
	}
}
