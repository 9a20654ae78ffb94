/*
 * Holds build-wide constants for the packaged app: a fixed distribution channel, per-channel
 * credentials, registry, mutex and file-system names, and a remote config URL. The two Qihu-named
 * properties branch on PackageChannel on every read, so changing that one field switches both of
 * them together. The install and update times are computed once, when the class is first used, and
 * are never refreshed. ShowMainWindowName and IsShowWindw are the only writable members, so they
 * act as process-wide state shared by every caller.
 */
using System;
using Torlavex.Models.App;

namespace DrabeZo.Config
{


	/// <summary>
	/// Defines the <see cref="AccountConfig" />
	/// </summary>
	public static class AccountConfig
	{
		public static string QihuIntermodalAppId
		{
			get
			{
				// Each branch compares against the fixed PackageChannel. With Lenovoa510 set, none
				// of the three channels match, so the final return is the one used.
				if (PackageChannel == PublishPlatform.QH360)
				{
					return "YOUR_QIHU_APP_ID_1";
				}
				if (PackageChannel == PublishPlatform.Qihu360)
				{
					return "YOUR_QIHU_APP_ID_2";
				}
				if (PackageChannel == PublishPlatform.QihuProtocolAppStore)
				{
					return "YOUR_QIHU_APP_ID_3";
				}
				return "YOUR_QIHU_APP_ID_1";
			}
		}

		/// <summary>
		/// Mirrors QihuIntermodalAppId branch for branch, so an id and its secret always come from
		/// the same channel, including the shared fallback.
		/// </summary>
		public static string QihuIntermodalAppSecret
		{
			get
			{
				if (PackageChannel == PublishPlatform.QH360)
				{
					return "YOUR_QIHU_APP_SECRET_1";
				}
				if (PackageChannel == PublishPlatform.Qihu360)
				{
					return "YOUR_QIHU_APP_SECRET_2";
				}
				if (PackageChannel == PublishPlatform.QihuProtocolAppStore)
				{
					return "YOUR_QIHU_APP_SECRET_3";
				}
				return "YOUR_QIHU_APP_SECRET_1";
			}
		}

		/// <summary>
		/// AppConfig's icon, name and store checks read this field, as do both Qihu properties, so
		/// changing it retargets all of them at once.
		/// </summary>
		public static readonly PublishPlatform PackageChannel = PublishPlatform.Lenovoa510;

		public static readonly bool IsMicrosoftStoreExe = false;

		/// <summary>
		/// Evaluated once, during type initialization, alongside the other AppUtils-derived times
		/// below.
		/// </summary>
		public static readonly long FirstInstallTime = DrabeZo.Tool.Utils.AppUtils.GetInstallTime();

		public static readonly long UpdateTime = DrabeZo.Tool.Utils.AppUtils.GetUpdateTime();

		public static readonly bool IsYSG = false;

		public static readonly DateTime FirstInstallDateTime = DrabeZo.Tool.Utils.AppUtils.GetInstallDateTime();

		public static readonly DateTime UpdateDateTime = DrabeZo.Tool.Utils.AppUtils.GetUpdateDateTime();

		public static readonly string PackageName = "windows.torlavex.cleaner";

		public static readonly string WechatAppId = "YOUR_WECHAT_APP_ID";

		public static readonly string WechatSecretId = "YOUR_WECHAT_SECRET";

		public static readonly string AliAppId = "YOUR_ALIPAY_APP_ID";

		public static readonly string AuthKey = "YOUR_AUTH_KEY";

		public static readonly string CleanerInstall = "DrabeZoInstall";

		public static readonly ulong QihuIntermodalQid = 0ul;

		public static readonly long LenovoMchId = 0L;

		public static readonly long LenovoAppId = 0L;

		public static readonly string LenovoPublicKey = "YOUR_LENOVO_PUBLIC_KEY";

		public static readonly string LenovoPrivateKey = "YOUR_LENOVO_PRIVATE_KEY";

		public static readonly string ABTestJsonUrl = "https://config.example/pc-config/cleaner/WinCleaner_NewABTest2.json";

		public static readonly string mutexName = "WinCleanerTipMutex";

		public static readonly string TipName = "WinCleaner.Tip";

		public static readonly string FileSystemName = "WinCleaner.FileSystem";

		public static readonly string AppName = "TorlavexWinCleaner";

		public static readonly string AppOneselfStart = "SelfStarting";

		public static string ShowMainWindowName { get; set; } = "OriginalMain";


		public static bool IsShowWindw { get; set; } = false;


		public static readonly string rubbish_data = "rubbish_data";

		public static readonly string move_data = "move_data";

		public static readonly string optimize_data = "optimize_data";
	}
}
