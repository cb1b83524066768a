// Stand-in for Unity Ads, which can't run here: no video plays. Whoever plays the ad network
// (the start or a test) sets NextResult: whether a video is ready, and how the viewer ends it.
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
		/// <summary>
		/// How the viewer ends the ready video; null while none is ready.
		/// </summary>
		public static ShowResult? NextResult;

		public static bool IsReady(string placementId)
		{
			return NextResult!=null;
		}

		public static void Show(string placementId,ShowOptions options)
		{
			var result=NextResult ?? ShowResult.Failed;
			NextResult=null;
			options.resultCallback?.Invoke(result);
		}
	}
}
