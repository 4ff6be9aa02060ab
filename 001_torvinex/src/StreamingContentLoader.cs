using System.Collections;
using System.Collections.Generic;
using System.IO;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Content streamed after install (extra audio banks and the like): the bundles listed in the
/// bundled Resources "config/streamedContent" (a JSON list of StreamedContentTemplate). Each is
/// read from its cached copy (persistentDataPath/streamed/&lt;id&gt;_&lt;version&gt;) or fetched
/// from its url once, in priority order. With no list nothing is streamed.
/// </summary>
public class StreamingContentLoader
{
	public const string LIST_PATH = "config/streamedContent";
	public const string CACHE_FOLDER = "streamed";

	private static StreamingContentLoader instance;

	/// <summary>
	/// Created on first use: the sound engine asks for streamed audio while assets preload at
	/// login, before the profile sync calls Init; it then finds nothing loaded yet.
	/// </summary>
	public static StreamingContentLoader Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new StreamingContentLoader();
			}
			return instance;
		}
	}

	/// <summary>
	/// Debug switch: content counts as not loaded, so the packaged assets alone are used.
	/// </summary>
	public bool DebugUnloadedMode = false;

	private readonly Dictionary<string, AssetBundle> loaded = new Dictionary<string, AssetBundle>();
	private string clide;
	private bool started = false;

	/// <summary>
	/// Makes sure the loader is loading (entering a world without the login path).
	/// </summary>
	public static void Init()
	{
		Init(null);
	}

	/// <summary>
	/// Starts loading; clide, when given, is sent with each download.
	/// </summary>
	public static void Init(string clide)
	{
		if (clide != null)
		{
			Instance.clide = clide;
		}
		if (!Instance.started)
		{
			Instance.started = true;
			CoroutineHelperManager.GetCoroutineHelper().StartCoroutine(Instance.LoadAll());
		}
	}

	public bool IsLoaded(string id)
	{
		return !DebugUnloadedMode && loaded.ContainsKey(id);
	}

	public AssetBundle GetAssetBundle(string id)
	{
		AssetBundle bundle;
		return loaded.TryGetValue(id, out bundle) ? bundle : null;
	}

	/// <summary>
	/// Forgets the loaded content and deletes the cached copies; they are fetched again on the next
	/// start.
	/// </summary>
	public void DeleteAllCache()
	{
		loaded.Clear();
		started = false;
		string dir = GetCacheDirectory();
		if (Directory.Exists(dir))
		{
			Directory.Delete(dir, true);
		}
		Logger.InfoCh("streaming", "Streamed content cache deleted");
	}

	private IEnumerator LoadAll()
	{
		List<StreamedContentTemplate> templates = LoadList();
		templates.Sort((a, b) => a.priority.CompareTo(b.priority));
		foreach (StreamedContentTemplate template in templates)
		{
			string path = Path.Combine(GetCacheDirectory(), template.id + "_" + template.version);
			if (!File.Exists(path) && !string.IsNullOrEmpty(template.url))
			{
				string url = template.url;
				if (!string.IsNullOrEmpty(clide))
				{
					url += (url.Contains("?") ? "&" : "?") + "clide=" + clide;
				}
				WWW www = new WWW(url);
				yield return www;
				if (string.IsNullOrEmpty(www.error) && www.bytes != null)
				{
					Directory.CreateDirectory(GetCacheDirectory());
					File.WriteAllBytes(path, www.bytes);
				}
				else
				{
					Logger.WarnCh("streaming", ErrorCode.STREAM_ERROR, "Download of " + template.id + " failed: " + www.error);
				}
			}
			if (File.Exists(path))
			{
				AssetBundle bundle = AssetBundle.LoadFromMemory(File.ReadAllBytes(path));
				if (bundle)
				{
					loaded[template.id] = bundle;
					Logger.InfoCh("streaming", "Streamed content " + template.id + " v" + template.version + " loaded");
				}
			}
			yield return null;
		}
	}

	private static List<StreamedContentTemplate> LoadList()
	{
		TextAsset asset = Resources.Load(LIST_PATH, typeof(TextAsset)) as TextAsset;
		if (!asset)
		{
			return new List<StreamedContentTemplate>();
		}
		return JsonWrapper.Deserialize<List<StreamedContentTemplate>>(asset.text, true) ?? new List<StreamedContentTemplate>();
	}

	private static string GetCacheDirectory()
	{
		return Path.Combine(Application.persistentDataPath ?? string.Empty, CACHE_FOLDER);
	}
}
