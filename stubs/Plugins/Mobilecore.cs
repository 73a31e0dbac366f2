// Stand-in for the Mobilecore ad SDK (not its code): shows nothing and tells the host which ad was asked for.
using UnityEngine;

namespace UnityAndroid
{
	public class MobilecoreAndroid
	{
		public MobilecoreAndroid(string appToken, int testingMode, GameObject callbackObject, MobilecoreUserProperties userProperties, string[] adUnits) { }

		// the SDK shows no ad on the back button here, so the game handles it
		public bool OnBackPressed()
		{
			Engine.Report("ad Mobilecore back button: no ad");
			return false;
		}

		public void ShowInterstitial() { Engine.Report("ad Mobilecore interstitial"); }

		public void ShowStickee() { Engine.Report("ad Mobilecore stickee"); }
	}

	public class MobilecoreUserProperties
	{
		public enum GenderExtra { OTHER }

		public void setGender(GenderExtra gender) { }
	}
}
