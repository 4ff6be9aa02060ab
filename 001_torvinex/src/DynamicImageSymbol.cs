using System.Collections;
using UnityEngine;

/// <summary>
/// An image fetched from a URL.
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
		StartCoroutine(Fetch(url));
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
