// Stand-in for Google Mobile Ads: always a test ad, no network; an interstitial is loaded by LoadAd, and Show reports
// "[ad] interstitial <AdUnitId> (test ad)" to the device (Stubs.DeviceHost) and uses it up.
using System;
using Android.Content;
using Stubs;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		public static void Initialize(Context context, string applicationCode)
		{
		}
	}

	public class AdRequest
	{
		AdRequest()
		{
		}

		public class Builder : IDisposable
		{
			public AdRequest Build() => new AdRequest();

			public void Dispose()
			{
			}
		}
	}

	public class InterstitialAd
	{
		public InterstitialAd(Context context)
		{
		}

		public string AdUnitId { get; set; }

		public bool IsLoaded { get; private set; }

		public void LoadAd(AdRequest request)
		{
			IsLoaded = request != null;
		}

		public void Show()
		{
			if (!IsLoaded)
				return;
			IsLoaded = false;
			DeviceHost.Report("[ad] interstitial " + AdUnitId + " (test ad)");
		}
	}
}
