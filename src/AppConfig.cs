/*
 * Exposes two kinds of application settings: values fixed per build, chosen by
 * AccountConfig.PackageChannel or ProductType, and per-user flags, times and sizes persisted
 * through UserConfigureHelper under several HKEY_CURRENT_USER subkeys. Most persisted properties
 * read the registry on every get and write on every set, with no caching. They rely on Convert
 * turning a missing (null) value into false, zero or DateTime.MinValue. Some getters also write:
 * IsFirstRun, IsPopupWindowTip, IsOpenDrainage, ServiceInspectionTime and the size properties
 * store a value the first time they find none, so the first read can differ from later ones.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using Torlavex.Models.App;

namespace DrabeZo.Config
{



	/// <summary>
	/// Defines the <see cref="AppConfig" />
	/// </summary>
	public class AppConfig
	{
		/// <summary>
		/// Defines <see cref="ServiceName" />
		/// </summary>
		public const string ServiceName = "npwcsvc";

		/// <summary>
		/// Each public registry path below spells out a subkey of this path in full rather than
		/// building on it, so changing this constant does not move them.
		/// </summary>
		private const string AppRegPath = "HKEY_CURRENT_USER\\Software\\TorlaVex\\DrabeZo";

		/// <summary>
		/// Defines <see cref="AppVersion" />
		/// </summary>
		public static readonly string AppVersion = Application.ResourceAssembly.GetName().Version.ToString();

		/// <summary>
		/// Defines the RecommendAppUrl
		/// </summary>
		public static string RecommendAppUrl = string.Format("https://config.example/pc-config/cleaner/WinCleaner_RecommendAppConfig.json?{0:yyyyMMddHHmmss}", DateTime.Now);

		/// <summary>
		/// 产品类型
		/// </summary>
		public static DrabeZo.Enum.ProductType ProductType = DrabeZo.Enum.ProductType.Original;

		/// <summary>
		/// One generator is shared by every size getter below. It is drawn from only when a size is
		/// missing or zero, and the drawn value is then stored, so repeated reads return the same
		/// number.
		/// </summary>
		private static Random random = new Random();

		/// <summary>
		/// Defines the InstallRegPath
		/// </summary>
		public static string InstallRegPath = "HKEY_CURRENT_USER\\Software\\TorlaVex\\DrabeZo\\Install";

		/// <summary>
		/// Defines the UninstallRegPath
		/// </summary>
		public static string UninstallRegPath = "HKEY_CURRENT_USER\\Software\\TorlaVex\\DrabeZo\\Uninstall";

		/// <summary>
		/// Defines the ABTestRegPath
		/// </summary>
		public static string ABTestRegPath = "HKEY_CURRENT_USER\\Software\\TorlaVex\\DrabeZo\\ABTest";

		/// <summary>
		/// Defines the UserRegPath
		/// </summary>
		public static string UserRegPath = "HKEY_CURRENT_USER\\Software\\TorlaVex\\DrabeZo\\User";

		/// <summary>
		/// Defines the FunctionRegPath
		/// </summary>
		public static string FunctionRegPath = "HKEY_CURRENT_USER\\Software\\TorlaVex\\DrabeZo\\Function";

		/// <summary>
		/// Defines the BrowserPrivacyRegPath
		/// </summary>
		public static string BrowserPrivacyRegPath = "HKEY_CURRENT_USER\\Software\\TorlaVex\\DrabeZo\\Function\\BrowserPrivacy";

		/// <summary>
		/// Defines the ABTestUrl
		/// </summary>
		public static string ABTestUrl = string.Format("https://config.example/pc-config/cleaner/WinCleaner_ABTest.json?{0:yyyyMMddHHmmss}", DateTime.Now);

		/// <summary>
		/// Defines the AppDataPath
		/// </summary>
		public static string AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DrabeZo");

		/// <summary>
		/// Defines the ABTestSavePath
		/// </summary>
		public static string ABTestSavePath = Path.Combine(AppDataPath, "ABTestConfig.json");

		/// <summary>
		/// Gets a value indicating whether IsMicrosoftStore
		/// </summary>
		public static bool IsMicrosoftStore => AccountConfig.PackageChannel == PublishPlatform.MicrosoftStore;

		/// <summary>
		/// True only for the CleanerBaidu and CleanerSEM channels; with the fixed Lenovoa510
		/// channel it reads false.
		/// </summary>
		public static bool IsSEMChannel => AccountConfig.PackageChannel == PublishPlatform.CleanerBaidu || AccountConfig.PackageChannel == PublishPlatform.CleanerSEM;

		/// <summary>
		/// Gets the AppIcon
		/// </summary>
		public static ImageSource AppIcon
		{
			get
			{
				// Channels not named in any case fall out of the switch to the icon.ico default at
				// the end. With the current Lenovoa510 channel, the result is newicon.ico.
				switch (AccountConfig.PackageChannel)
				{
					case PublishPlatform.MicrosoftStore:
						// Only the MicrosoftStore channel consults IsMicrosoftStoreExe. Because
						// that flag is fixed to false, this branch currently yields newicon.ico.
						if (AccountConfig.IsMicrosoftStoreExe)
						{
							return DrabeZo.Tool.ImageHelp.ImageSourceHelper.GetBitImageSource("pack://application:,,,/WinCleaner;component/Resources/Images/App/Microsoft_24.png");
						}
						else
						{
							return DrabeZo.Tool.ImageHelp.ImageSourceHelper.GetBitImageSource("pack://application:,,,/WinCleaner;component/Resources/Images/App/newicon.ico");
						}
					case PublishPlatform.LenovoAppStore:
					case PublishPlatform.Lenovoa510:
					case PublishPlatform.QH360:
					case PublishPlatform.IdmWangBei:
					case PublishPlatform.IDM:
					case PublishPlatform.XMBAISU:
					case PublishPlatform.Qihu360:
					case PublishPlatform.QihuProtocolAppStore:
					case PublishPlatform.MicrosoftStoreProtocol:
						return DrabeZo.Tool.ImageHelp.ImageSourceHelper.GetBitImageSource("pack://application:,,,/WinCleaner;component/Resources/Images/App/newicon.ico");
					// These two channels load the same image as the group above, even though they
					// sit in a case of their own.
					case PublishPlatform.HuaweiAppStore:
					case PublishPlatform.GiteeAppStore:
						return DrabeZo.Tool.ImageHelp.ImageSourceHelper.GetBitImageSource("pack://application:,,,/WinCleaner;component/Resources/Images/App/newicon.ico");
				}
				return DrabeZo.Tool.ImageHelp.ImageSourceHelper.GetBitImageSource("pack://application:,,,/WinCleaner;component/Resources/Images/App/icon.ico");
			}
		}


		/// <summary>
		/// Gets the AppIconString
		/// </summary>
		public static string AppIconString
		{
			get
			{
				// Returns the pack URI that AppIcon loads for each channel, except for
				// MicrosoftStore with IsMicrosoftStoreExe set. There it names Microsoft.ico, while
				// AppIcon loads Microsoft_24.png.
				switch (AccountConfig.PackageChannel)
				{
					case PublishPlatform.MicrosoftStore:
						if (AccountConfig.IsMicrosoftStoreExe)
						{
							return "pack://application:,,,/WinCleaner;component/Resources/Images/App/Microsoft.ico";
						}
						else
						{
							return "pack://application:,,,/WinCleaner;component/Resources/Images/App/newicon.ico";
						}
					case PublishPlatform.LenovoAppStore:
					case PublishPlatform.Lenovoa510:
					case PublishPlatform.QH360:
					case PublishPlatform.IdmWangBei:
					case PublishPlatform.IDM:
					case PublishPlatform.XMBAISU:
					case PublishPlatform.Qihu360:
					case PublishPlatform.QihuProtocolAppStore:
					case PublishPlatform.HuaweiAppStore:
					case PublishPlatform.MicrosoftStoreProtocol:
					case PublishPlatform.GiteeAppStore:
						return "pack://application:,,,/WinCleaner;component/Resources/Images/App/newicon.ico";
				}
				return "pack://application:,,,/WinCleaner;component/Resources/Images/App/icon.ico";
			}
		}

		public static string AppName
		{
			get
			{
				// Maps the channel to a localization key and resolves it through LanguageHelper on
				// each read, so the text follows the current language. Lenovoa510 resolves the
				// LenovoName key. AccountConfig.AppName is a separate, unlocalized constant.
				switch (AccountConfig.PackageChannel)
				{
					case PublishPlatform.MicrosoftStore:
					case PublishPlatform.CleanerBaidu:
					case PublishPlatform.CleanerSEM:
					case PublishPlatform.XMBAISU:
					case PublishPlatform.IdmWangBei:
					case PublishPlatform.IDM:
					case PublishPlatform.CDiskCleaner:
					case PublishPlatform.HuaweiAppStore:
						return Tool.LanguageHelper.GetValue("CDiskCleaningMaster");
					case PublishPlatform.LenovoAppStore:
					case PublishPlatform.Lenovoa510:
						return Tool.LanguageHelper.GetValue("LenovoName");
					case PublishPlatform.QH360:
					case PublishPlatform.Qihu360:
					case PublishPlatform.QihuProtocolAppStore:
						return Tool.LanguageHelper.GetValue("360LYCleaningMaster");
					case PublishPlatform.MIGUO:
						return Tool.LanguageHelper.GetValue("MiGuoGarbageCleaningMaster");
					case PublishPlatform.lybeginnercomputercleaner:
						return Tool.LanguageHelper.GetValue("ComputerCDriveCleanerMaster");
					case PublishPlatform.Huawei:
						return Tool.LanguageHelper.GetValue("HuaweiName");
				}
				return Tool.LanguageHelper.GetValue("GarbageCleaningMaster");
			}
		}
		public static string ExeNameWithoutExtension
		{
			get
			{
				// ProductType is a public mutable field that defaults to Original, so the name is
				// TorlavexWinCleaner unless something sets Teacher. ExeName and MainExePath follow
				// whatever ProductType holds at the moment they are read.
				if (ProductType == DrabeZo.Enum.ProductType.Teacher)
				{
					return "DrabeZo";
				}
				else
				{
					return "TorlavexWinCleaner";
				}
			}
		}

		public static string ExeName
		{
			get
			{
				return ExeNameWithoutExtension + ".exe";
			}
		}

		public static string MainExePath
		{
			get
			{
				// Resolved against the application base directory. For example, a non-Teacher
				// product gives "<base>\TorlavexWinCleaner.exe".
				return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ExeName);
			}
		}

		/// <summary>
		/// Defines the MyComputerShortcutName
		/// </summary>
		public const string MyComputerShortcutName = "C盘清理";

		// 是否第一次启动
		public static bool IsFirstRun()
		{
			var ret = false;
			// A missing entry gives null, and TryParse on null or non-boolean text leaves ret
			// false. An absent or corrupt flag therefore counts as a first run.
			var val = DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(InstallRegPath, "first_lanuch")?.ToString();
			bool.TryParse(val, out ret);
			// The first call stores true, so later calls in this or any later process return
			// false. The method reports true only while the stored flag is not a parseable true.
			if (!ret)
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(InstallRegPath, "first_lanuch", true);
			}
			return !ret;
		}

		public static double ServiceInspectionTime
		{
			get
			{
				double num = Convert.ToDouble(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "ServiceInspectionTime"));
				if (num == 0.0)
				{
					DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "ServiceInspectionTime", 60);
					return 60.0;
				}
				return num;
			}
			set
			{
				// Any value is written as given, including 0, but the next get turns a stored 0
				// back into 60.
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "ServiceInspectionTime", value);
			}
		}

		public static bool DeBugEnvironment
		{
			get
			{
				// Convert.ToBoolean maps a missing entry to false, so this and the other plain
				// flag getters read false until a setter has stored true.
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsDeBugEnvironment"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsDeBugEnvironment", value);
			}
		}

		public static bool IsCleaned
		{
			get
			{
				// True when LastCleaningTime equals default(DateTime), which is what that getter
				// returns for a missing or unconvertible entry.
				return LastCleaningTime == new DateTime();
			}
		}

		public static bool IsClaimDoubleElevenCoupon
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsClaimDoubleElevenCoupon"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsClaimDoubleElevenCoupon", value);
			}
		}

		public static DateTime LastCleaningTime
		{
			get
			{
				DateTime result;
				// Convert.ToDateTime returns DateTime.MinValue for a missing entry, and the catch
				// maps unparseable text to the same default. Callers get MinValue rather than an
				// exception.
				try
				{
					result = Convert.ToDateTime(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "LastCleaningTime"));
				}
				catch (Exception)
				{
					result = default(DateTime);
				}
				return result;
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "LastCleaningTime", value);
			}
		}

		public static DateTime LatelyScanTime
		{
			get
			{
				DateTime result;
				// Uses the same fallback as LastCleaningTime: a missing or unparseable value reads
				// as default(DateTime).
				try
				{
					result = Convert.ToDateTime(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "LatelyScanTime"));
				}
				catch (Exception)
				{
					result = default(DateTime);
				}
				return result;
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "LatelyScanTime", value);
			}
		}

		public static DateTime LastRepairTime
		{
			get
			{
				// There is no try/catch here, so a stored value that Convert.ToDateTime cannot
				// parse throws to the caller. A missing entry still reads as DateTime.MinValue.
				return Convert.ToDateTime(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "LastRepairTime"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "LastRepairTime", value);
			}
		}

		public static bool IsCreateShortcutToMyComputer
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsCreateShortcutToMyComputer"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsCreateShortcutToMyComputer", value);
			}
		}

		public static bool IsShowFeedback
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsShowFeedback"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsShowFeedback", value);
			}
		}

		public static bool IsEnableCleaningReminders
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsEnableCleaningReminders"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsEnableCleaningReminders", value);
			}
		}

		public static bool IsRepairRemoteDesktopVulnerability
		{
			get
			{
				// This flag lives under FunctionRegPath, while the preference flags live under
				// UserRegPath. Moving a flag to the other path would leave values already stored
				// under the old one unread, and the flag would read false.
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsRepairRemoteDesktopVulnerability"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsRepairRemoteDesktopVulnerability", value);
			}
		}

		public static bool IsRepairRansomwareVirus
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsRepairRansomwareVirus"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsRepairRansomwareVirus", value);
			}
		}

		public static bool IsRepairCPUVulnerability
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsRepairCPUVulnerability"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsRepairCPUVulnerability", value);
			}
		}

		public static bool IsRepairDoubleKillVulnerability
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsRepairDoubleKillVulnerability"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsRepairDoubleKillVulnerability", value);
			}
		}

		public static bool IsShowAcceleratorBall
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsShowAcceleratorBall"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsShowAcceleratorBall", value);
			}
		}
		public static bool IsBootUpWindowsSoftware
		{
			get
			{
				return Convert.ToBoolean(
					DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsBootUpWindowsSoftware")
				);
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsBootUpWindowsSoftware", value);
			}
		}
		/// <summary>
		/// 相反思路
		/// </summary>
		public static bool IsExistAcceleratorBall
		{
			get
			{
				// A pure inversion of IsShowAcceleratorBall with no registry entry of its own.
				// Setting this to true stores false under IsShowAcceleratorBall.
				return !IsShowAcceleratorBall;
			}
			set
			{
				IsShowAcceleratorBall = !value;
			}
		}

		/// <summary>
		/// 第一次打开，开启弹窗
		/// </summary>
		public static bool IsPopupWindowTip
		{
			get
			{
				try
				{
					// A missing entry reads as false, so the first get returns true and stores
					// true. Every later get returns false until the setter writes false again.
					var exists = Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsPopupWindowTip"));
					if (exists == false)
					{
						DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsPopupWindowTip", true);
					}
					return !exists;
				}
				catch (Exception)
				{
					// Any exception while reading or writing the registry makes the getter report
					// false.
					return false;
				}
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsPopupWindowTip", value);
			}
		}

		/// <summary>
		/// 联想是否登录
		/// </summary>
		public static bool IsLenovoLogin
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsLenovoLogin"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsLenovoLogin", value);
			}
		}

		/// <summary>
		/// 本机激活唯一辨识码
		/// </summary>
		public static string ProcedureCLSID
		{
			get
			{
				// Returns null when the entry is absent, so callers can tell a missing entry from
				// an empty one. Convert.ToString alone would turn null into an empty string. The
				// entry is read twice, once for the null check and once for the conversion.
				return DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "ProcedureCLSID") == null ? null : Convert.ToString(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "ProcedureCLSID"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "ProcedureCLSID", value);
			}
		}

		public static bool IsOneFiring
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsOneFiring"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsOneFiring", value);
			}
		}
		/// <summary>
		/// abTipEnum
		/// </summary>
		public static string IsTipEnum
		{
			get
			{
				// There is no setter, and a missing entry comes back as an empty string rather
				// than null.
				return Convert.ToString(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(ABTestRegPath, "abTipEnum"));
			}
		}

		/// <summary>
		/// ComplaintTime
		/// </summary>
		public static string ComplaintTime
		{
			get
			{
				return Convert.ToString(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "ComplaintTime"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "ComplaintTime", value);
			}
		}

		/// <summary>
		/// Gets a value indicating whether IsOpenDrainage
		/// </summary>
		public static bool IsOpenDrainage
		{
			get
			{
				var result = DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsOpenDrainage");
				// Only an absent (null) entry triggers the default, storing and returning true. A
				// stored false is kept, unlike ServiceInspectionTime, where a stored 0 is
				// replaced.
				if (result == null)
				{
					DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsOpenDrainage", true);
					return true;
				}
				else
				{
					return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(UserRegPath, "IsOpenDrainage"));
				}
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(UserRegPath, "IsOpenDrainage", value);
			}
		}


		///系统补丁备份
		public static bool IsCleanSystemPatchBackup
		{
			get
			{
				// The property name and the stored key differ (IsCleanPatchBackupSize). The key
				// text must stay as it is, or values already stored stop being found.
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsCleanPatchBackupSize"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsCleanPatchBackupSize", value);
			}
		}

		public static long SystemPatchBackupSize
		{
			get
			{
				var result = Convert.ToInt64(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "PatchBackupSize"));
				// A missing entry converts to 0 and takes this branch, and so does an explicitly
				// stored 0. A draw that floors to 0 is also stored as 0 and redrawn on the next
				// read.
				if (result == 0)
				{
					// Draws a byte count below 1000 MiB. For example, NextDouble 0.25 gives 0.25 ×
					// 1000 × 1024 × 1024 = 262,144,000, which is then stored so later reads return
					// it unchanged.
					result = (long)Math.Floor((random.NextDouble() * 1000d) * 1024d * 1024d);
					DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "PatchBackupSize", result);
				}
				return result;
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "PatchBackupSize", value);
			}
		}

		/// 安装包残留
		public static bool IsCleanInstallationPackageResidue
		{
			get
			{
				// Stored under the key IsCleanInstallPack, which does not match the property name,
				// so that key text must be preserved.
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsCleanInstallPack"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsCleanInstallPack", value);
			}
		}

		public static long InstallationPackageResidueSize
		{
			get
			{
				var result = Convert.ToInt64(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "InstallPackResidueSize"));
				if (result == 0)
				{
					// Uses the same draw-and-store scheme as SystemPatchBackupSize, under its own
					// InstallPackResidueSize key, so each size is generated independently.
					result = (long)Math.Floor((random.NextDouble() * 1000d) * 1024d * 1024d);
					DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "InstallPackResidueSize", result);
				}
				return result;
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "InstallPackResidueSize", value);
			}
		}

		///缩略图缓存
		public static bool IsCleanThumbnailCache
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsCleanThumbnailCache"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsCleanThumbnailCache", value);
			}
		}

		public static long ThumbnailCacheSize
		{
			get
			{
				var result = Convert.ToInt64(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "ThumbnailCacheSize"));
				if (result == 0)
				{
					// Uses the same scheme again under the ThumbnailCacheSize key, and a stored 0
					// is likewise regenerated on the next read.
					result = (long)Math.Floor((random.NextDouble() * 1000d) * 1024d * 1024d);
					DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "ThumbnailCacheSize", result);
				}
				return result;
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "ThumbnailCacheSize", value);
			}
		}
		/// <summary>
		/// 垃圾清理
		/// 文件/文件夹备份
		/// </summary>
		public static bool IsCleanSystemBackupFiles
		{
			get
			{
				return Convert.ToBoolean(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "IsCleanSystemBackupFiles"));
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "IsCleanSystemBackupFiles", value);
			}
		}

		public static long SystemBackupFilesSize
		{
			get
			{

				var result = Convert.ToInt64(DrabeZo.Tool.UserConfigureHelper.GetRegistryKeyValue(FunctionRegPath, "SystemBackupFilesSize"));
				if (result == 0)
				{
					// The extra factor of 10 widens the range to below 10,000 MiB. For example,
					// 0.25 gives 2,621,440,000, which exceeds int range and is held as a long.
					result = (long)Math.Floor((random.NextDouble() * 1000d) * 1024d * 1024d * 10);
					DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "SystemBackupFilesSize", result);
				}
				return result;
			}
			set
			{
				DrabeZo.Tool.UserConfigureHelper.SetRegistryKey(FunctionRegPath, "SystemBackupFilesSize", value);
			}
		}



	}
}
