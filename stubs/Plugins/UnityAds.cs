// Stand-in for the Unity Ads service (not its code): plays no video, answers at once and tells the host
// which ad was shown.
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
		// what the next ads answer: Finished, unless a test makes the player skip them
		public static ShowResult answer = ShowResult.Finished;
		// whether a video is ready: always, unless a test says none is
		public static bool ready = true;

		public static bool IsReady(string placementId) { return ready; }

		public static void Show(string placementId, ShowOptions options)
		{
			Engine.Report("ad Unity Ads video " + (placementId ?? "(default placement)") + ": " + answer);
			// Answers before Show returns; Unity Ads answers when the video closes.
			if (options != null && options.resultCallback != null) options.resultCallback(answer);
		}
	}
}
