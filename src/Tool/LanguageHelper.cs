using System.Resources;

namespace DrabeZo.Tool
{
	/// <summary>
	/// Looks up localized strings in Resources/Language.resx.
	/// </summary>
	public static class LanguageHelper
	{
		private static readonly ResourceManager resourceManager = new ResourceManager("DrabeZo.Resources.Language", typeof(LanguageHelper).Assembly);

		public static string GetValue(string key)
		{
			return resourceManager.GetString(key);
		}
	}
}
