// Plain stand-in for the Facebook SDK: ShareLink posts nothing and calls back at once with what it was given.
using System;

namespace Facebook.Unity
{
	public delegate void FacebookDelegate<T>(T result);

	public interface IShareResult
	{
		string Error { get; }
		string RawResult { get; }
	}

	public static class FB
	{
		record ShareResult(string Error, string RawResult) : IShareResult;

		public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, Uri photoURL, FacebookDelegate<IShareResult> callback) =>
			callback(new ShareResult(null, string.Join(" ", contentURL, contentTitle, contentDescription)));
	}
}
