using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The asset bundles listed in the bundled manifest (Resources "bundles/manifest"). Bundles that
/// name languages are loaded for the selected language only, the others always. Without a
/// manifest no bundle is loaded and every asset comes from Resources (ResourceLoader).
/// </summary>
public class AssetBundleManager
{
	public const string MANIFEST_PATH = "bundles/manifest";

	private static AssetBundleManager instance;

	private readonly Dictionary<string, AssetBundle> assetBundles = new Dictionary<string, AssetBundle>();
	private ResourceLoader resourceLoader;

	public static AssetBundleManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new AssetBundleManager();
			}
			return instance;
		}
	}

	public ResourceLoader GetResourceLoader()
	{
		if (resourceLoader == null)
		{
			resourceLoader = new ResourceLoader(this);
		}
		return resourceLoader;
	}

	public IEnumerator LoadAssetBundlesForStartUpCoroutine()
	{
		List<BundleManifestEntry> manifest = LoadManifest();
		List<BundleManifestEntry> general = new List<BundleManifestEntry>();
		List<BundleManifestEntry> byLanguage = new List<BundleManifestEntry>();
		foreach (BundleManifestEntry entry in manifest)
		{
			if (entry.shouldLoadOnLanguage != null && entry.shouldLoadOnLanguage.Count > 0)
			{
				byLanguage.Add(entry);
			}
			else
			{
				general.Add(entry);
			}
		}
		string langKey = Lang.GetSelectedLocaleKey();
		Logger.InfoCh("AssetBundle", manifest.Count + " bundles listed, language " + langKey);
		yield return CoroutineHelperManager.GetCoroutineHelper().StartCoroutine(new AssetBundleLoader().LoadAssetBundles(general, langKey, assetBundles));
		yield return CoroutineHelperManager.GetCoroutineHelper().StartCoroutine(new AssetBundleByLanguageLoader().LoadAssetBundles(byLanguage, langKey, assetBundles));
	}

	/// <summary>
	/// The asset from the first loaded bundle that has it; null when none has.
	/// </summary>
	public T LoadResource<T>(string name) where T : UnityEngine.Object
	{
		foreach (AssetBundle bundle in assetBundles.Values)
		{
			T asset = bundle.LoadAsset<T>(name);
			if (asset != null)
			{
				return asset;
			}
		}
		return null;
	}

	private static List<BundleManifestEntry> LoadManifest()
	{
		TextAsset asset = Resources.Load(MANIFEST_PATH, typeof(TextAsset)) as TextAsset;
		if (!asset)
		{
			return new List<BundleManifestEntry>();
		}
		return JsonWrapper.Deserialize<List<BundleManifestEntry>>(asset.text, true) ?? new List<BundleManifestEntry>();
	}
}
