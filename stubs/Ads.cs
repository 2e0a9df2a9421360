// Stand-ins for the ad SDKs: no ad is fetched or played.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId) => initialized = true;

		public static bool IsReady(string placementId) => initialized;

		/// <summary>Plays no video and reports it watched to the end.</summary>
		public static void Show(string placementId, ShowOptions options) => options.resultCallback(ShowResult.Finished);
	}
}

namespace GoogleMobileAds.Api
{
	public class AdRequest { }

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class CustomNativeEventArgs : EventArgs { }
}
