/*
 * Checks the configuration values that can be read without WPF: the channel's paired credentials,
 * the install and update moments taken from the disk, the new-user flag, and how the getters'
 * conversions read stored registry values back.
 */
using System;
using System.IO;
using DrabeZo.Config;
using DrabeZo.Tool;
using Microsoft.Win32;
using Xunit;

namespace DrabeZo.Tests
{
	// AppConfig reads Application.ResourceAssembly when it loads, and WPF does not run under Mono,
	// so no test here touches AppConfig or the UserConfig members that read AppConfig.UserRegPath.
	public class ConfigTests
	{
		[Fact]
		public void ChannelCredentialsArePairedForThisBuildsChannel()
		{
			// Lenovoa510 has no branch of its own and gets the first id and secret.
			Assert.Equal("YOUR_QIHU_APP_ID_1", AccountConfig.QihuIntermodalAppId);
			Assert.Equal("YOUR_QIHU_APP_SECRET_1", AccountConfig.QihuIntermodalAppSecret);
		}

		[Fact]
		public void InstallAndUpdateTimesComeFromTheProgramFolderAndAssemblyFile()
		{
			var installed = Directory.GetCreationTime(AppDomain.CurrentDomain.BaseDirectory);
			var updated = File.GetLastWriteTime(typeof(AccountConfig).Assembly.Location);
			Assert.Equal(installed, AccountConfig.FirstInstallDateTime);
			Assert.Equal(updated, AccountConfig.UpdateDateTime);
			// ToUnixTimeSeconds drops any fraction of a second, so the expected value goes through
			// the same conversion.
			Assert.Equal(new DateTimeOffset(installed).ToUnixTimeSeconds(), AccountConfig.FirstInstallTime);
			Assert.Equal(new DateTimeOffset(updated).ToUnixTimeSeconds(), AccountConfig.UpdateTime);
		}

		[Fact]
		public void NewUserFollowsTheInstallDay()
		{
			var installDay = Directory.GetCreationTime(AppDomain.CurrentDomain.BaseDirectory).Date;
			// Only the day counts, so a folder created earlier today is new and one created late
			// yesterday is not.
			Assert.Equal(installDay == DateTime.Today, UserConfig.IsNewUser);
		}

		[Fact]
		public void StoredSettingsReadBackThroughTheGettersConversions()
		{
			// Each run uses its own new key, so runs cannot see each other's values.
			var subKey = "Software\\WinCleanerTests\\" + Guid.NewGuid().ToString("N");
			var keyPath = "HKEY_CURRENT_USER\\" + subKey;
			try
			{
				Assert.Null(UserConfigureHelper.GetRegistryKeyValue(keyPath, "IsShowFeedback"));
				var cleaned = new DateTime(2026, 3, 4, 5, 6, 7);
				UserConfigureHelper.SetRegistryKey(keyPath, "IsShowFeedback", true);
				UserConfigureHelper.SetRegistryKey(keyPath, "LastCleaningTime", cleaned);
				UserConfigureHelper.SetRegistryKey(keyPath, "SystemBackupFilesSize", 5242880000L);
				Assert.Null(UserConfigureHelper.GetRegistryKeyValue(keyPath, "IsOpenDrainage"));
				// Registry.SetValue stores the bool, DateTime and long as text, so these reads get
				// strings back that the Convert calls parse.
				Assert.True(Convert.ToBoolean(UserConfigureHelper.GetRegistryKeyValue(keyPath, "IsShowFeedback")));
				Assert.Equal(cleaned, Convert.ToDateTime(UserConfigureHelper.GetRegistryKeyValue(keyPath, "LastCleaningTime")));
				Assert.Equal(5242880000L, Convert.ToInt64(UserConfigureHelper.GetRegistryKeyValue(keyPath, "SystemBackupFilesSize")));
			}
			finally
			{
				// Passing false means no error is raised if the key was never created.
				Registry.CurrentUser.DeleteSubKeyTree(subKey, false);
			}
		}
	}
}
