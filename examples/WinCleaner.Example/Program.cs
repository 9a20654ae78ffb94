/*
 * Prints the build's channel, app identity, first-run and install facts and the last cleaning
 * time, then sets LastCleaningTime to the current moment and prints it again.
 */
using System;
using DrabeZo.Config;

namespace DrabeZo.Example
{
	// Needs Windows: AppConfig reads WPF's Application.ResourceAssembly, which Mono lacks.
	public static class Program
	{
		public static void Main()
		{
			Console.WriteLine("Channel:      {0}", AccountConfig.PackageChannel);
			Console.WriteLine("AppName:      {0}", AppConfig.AppName);
			Console.WriteLine("Icon:         {0}", AppConfig.AppIconString);
			Console.WriteLine("ExeName:      {0}", AppConfig.ExeName);
			Console.WriteLine("First run:    {0}", AppConfig.IsFirstRun());
			// Both values come from the program folder's creation time, and the second gives that
			// same moment as Unix seconds.
			Console.WriteLine("Installed:    {0} ({1})", AccountConfig.FirstInstallDateTime, AccountConfig.FirstInstallTime);
			Console.WriteLine("New user:     {0}", UserConfig.IsNewUser);
			Console.WriteLine("Last cleaned: {0}", AppConfig.LastCleaningTime);
			AppConfig.LastCleaningTime = DateTime.Now;
			Console.WriteLine("Cleaned now:  {0}", AppConfig.LastCleaningTime);
		}
	}
}
