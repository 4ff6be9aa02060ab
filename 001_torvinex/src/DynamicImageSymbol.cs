using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// An image fetched from a URL. Only addresses on this machine are fetched; any other URL is kept
/// but not requested.
/// </summary>
public class DynamicImageSymbol : MonoBehaviour
{
	public string imageUrl;
	public byte[] imageBytes;

	public void UpdateImageUrl(string url)
	{
		if (url == imageUrl)
		{
			return;
		}
		imageUrl = url;
		imageBytes = null;
		if (IsLocal(url))
		{
			StartCoroutine(Fetch(url));
		}
		else
		{
			Logger.DebugCh("UI", "Not fetching remote image " + url);
		}
	}

	private static bool IsLocal(string url)
	{
		Uri uri;
		return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Host == "127.0.0.1" || uri.Host == "localhost");
	}

	private IEnumerator Fetch(string url)
	{
		WWW www = new WWW(url);
		while (!www.isDone)
		{
			yield return null;
		}
		// A newer URL may have been set meanwhile.
		if (url == imageUrl && www.error == null)
		{
			imageBytes = www.bytes;
		}
	}
}
