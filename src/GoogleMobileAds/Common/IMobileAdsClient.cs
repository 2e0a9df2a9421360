/*
 * Declares SDK-wide calls: initialize with an app ID, set volume, mute, and iOS pause on
 * background.
 */
namespace GoogleMobileAds.Common
{
	public interface IMobileAdsClient
	{
		void Initialize (string appId);

		void SetApplicationVolume (float volume);

		void SetApplicationMuted (bool muted);

		void SetiOSAppPauseOnBackground (bool pause);
	}
}
