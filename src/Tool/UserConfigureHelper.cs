using Microsoft.Win32;

namespace DrabeZo.Tool
{
	/// <summary>
	/// Reads and writes the stored settings under full registry paths such as
	/// "HKEY_CURRENT_USER\Software\TorlaVex\DrabeZo\User".
	/// </summary>
	public static class UserConfigureHelper
	{
		/// <summary>
		/// The stored value, or null where the key or the value is missing.
		/// </summary>
		public static object GetRegistryKeyValue(string keyPath, string name)
		{
			return Registry.GetValue(keyPath, name, null);
		}

		/// <summary>
		/// Stores the value, creating the key where it is missing.
		/// </summary>
		public static void SetRegistryKey(string keyPath, string name, object value)
		{
			Registry.SetValue(keyPath, name, value);
		}
	}
}
