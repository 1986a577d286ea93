// Stands in for the AdMob plug-in: no network, no ad; it keeps what it is told.
using UnityEngine;

public class AdMobPlugin : MonoBehaviour {
	public enum AdSize { SmartBanner }

	public string adUnitId;
	public AdSize adSize;
	public bool adRequested;
	public bool shown;

	public void CreateBanner(string adUnitId, AdSize adSize, bool top, string testDevice, bool childDirected) {
		this.adUnitId = adUnitId;
		this.adSize = adSize;
	}

	public void RequestAd() {
		adRequested = true;
	}

	public void HideBanner() {
		shown = false;
	}

	public void ShowBanner() {
		shown = true;
	}
}
