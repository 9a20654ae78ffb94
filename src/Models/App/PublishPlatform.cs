namespace Torlavex.Models.App
{
	/// <summary>
	/// The channels a build can be published through; AccountConfig.PackageChannel names one.
	/// </summary>
	public enum PublishPlatform
	{
		QH360,
		Qihu360,
		QihuProtocolAppStore,
		Lenovoa510,
		MicrosoftStore,
		MicrosoftStoreProtocol,
		CleanerBaidu,
		CleanerSEM,
		LenovoAppStore,
		IdmWangBei,
		IDM,
		XMBAISU,
		HuaweiAppStore,
		GiteeAppStore,
		CDiskCleaner,
		MIGUO,
		lybeginnercomputercleaner,
		Huawei
	}
}
