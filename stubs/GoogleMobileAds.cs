// A plain stand-in for the Google Mobile Ads plug-in: it asks no network, and an ad is ready once game time passes.
using System;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public enum AdPosition { Bottom }

	public class InterstitialAd {
		bool loaded;
		public event EventHandler<EventArgs> OnAdClosed;
		public InterstitialAd(string adUnitId) { }
		public void LoadAd(AdRequest request) {
			loaded = true;
		}
		public bool IsLoaded() {
			return loaded && UnityEngine.Time.deltaTime > 0;
		}
		public void Destroy() { }
		public void Show() {
			Console.WriteLine("(full-screen ad)");
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class BannerView {
		public BannerView(string adUnitId, AdSize size, AdPosition position) { }
		public void LoadAd(AdRequest request) {
			Console.WriteLine("(banner ad)");
		}
		public void Destroy() { }
	}
}
