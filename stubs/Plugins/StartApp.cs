// Stand-in for the StartApp ad SDK (not its code): shows nothing and tells the host what the game asked for.
using UnityEngine;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd() { Engine.Report("ad StartApp loads an ad"); }

		// the SDK shows no ad on the back button here, so the game handles it
		public static bool onBackPressed(string gameObjectName)
		{
			Engine.Report("ad StartApp back button: no ad");
			return false;
		}
	}
}
