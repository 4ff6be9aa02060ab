/*
 * Locates and empties the disk folder of images cached by URL, through the lazily created
 * Instance.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// The on-disk cache of images downloaded by URL (player pictures), under
/// persistentDataPath/url_images.
/// </summary>
public class CachedURLImageLoader
{
	public const string CACHE_FOLDER = "url_images";

	private static CachedURLImageLoader instance;

	public static CachedURLImageLoader Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new CachedURLImageLoader();
			}
			return instance;
		}
	}

	public string CacheDirectory
	{
		// A null persistentDataPath leaves the relative path "url_images".
		get { return Path.Combine(Application.persistentDataPath ?? string.Empty, CACHE_FOLDER); }
	}

	public void DeleteAllCachedImages()
	{
		string dir = CacheDirectory;
		int count = 0;
		if (Directory.Exists(dir))
		{
			// GetFiles lists only files directly in the folder, so subfolders remain. A missing
			// folder logs 0.
			foreach (string file in Directory.GetFiles(dir))
			{
				File.Delete(file);
				count++;
			}
		}
		Logger.InfoCh("images", "Deleted " + count + " cached images");
	}
}
