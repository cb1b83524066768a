namespace Z
{
	/// <summary>
	/// The game's Admob ad unit ids, as the inspector sets them; the defaults are Google's test ad units.
	/// </summary>
	public class ZSettings : Singleton<ZSettings>
	{
		public string AdmobBannerAdId="ca-app-pub-3940256099942544/6300978111";
		public string AdmobRewardedAdId="ca-app-pub-3940256099942544/5224354917";

		public string GetAdmobRewadedAdId()
		{
			return AdmobRewardedAdId;
		}
	}
}
