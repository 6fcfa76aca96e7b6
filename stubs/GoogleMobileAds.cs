// Stand-in for the ad plug-in's GoogleMobileAds.Api classes that src/ lacks: a banner and an
// interstitial that log what is asked of them. No network: a requested ad is loaded at once.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api {
	public class AdRequest {
	}

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class BannerView {
		public BannerView(string adUnitId, AdSize adSize, Enum position) {
			Host.log.Add("banner " + adUnitId + " at " + position);
		}

		public void LoadAd(AdRequest request) {
			Host.log.Add("banner loaded");
		}

		public void Hide() {
			Host.log.Add("banner hidden");
		}

		public void Destroy() {
			Host.log.Add("banner destroyed");
		}
	}

	public class InterstitialAd {
		bool loaded;

		public InterstitialAd(string adUnitId) {
			Host.log.Add("interstitial " + adUnitId);
		}

		public void LoadAd(AdRequest request) {
			loaded = true;
			Host.log.Add("interstitial loaded");
		}

		public bool IsLoaded() {
			return loaded;
		}

		/// <summary>An interstitial shows once.</summary>
		public void Show() {
			loaded = false;
			Host.log.Add("interstitial shown");
		}
	}
}
