using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the manifest's bundles that ShouldLoadAssetBundle accepts into the given dictionary,
/// one bundle a frame. A bundle's bytes are the TextAsset at its Resources path.
/// </summary>
public class AssetBundleLoader
{
	/// <summary>
	/// By default every bundle not loaded yet.
	/// </summary>
	protected virtual bool ShouldLoadAssetBundle(BundleManifestEntry manifestEntry, string langKey, Dictionary<string, AssetBundle> existingAssetBundles)
	{
		return !existingAssetBundles.ContainsKey(manifestEntry.name);
	}

	public IEnumerator LoadAssetBundles(List<BundleManifestEntry> manifest, string langKey, Dictionary<string, AssetBundle> assetBundles)
	{
		foreach (BundleManifestEntry entry in manifest)
		{
			if (!ShouldLoadAssetBundle(entry, langKey, assetBundles))
			{
				continue;
			}
			TextAsset bytes = Resources.Load(entry.file, typeof(TextAsset)) as TextAsset;
			AssetBundle bundle = bytes ? AssetBundle.LoadFromMemory(bytes.bytes) : null;
			if (bundle)
			{
				assetBundles[entry.name] = bundle;
				Logger.InfoCh("AssetBundle", "Loaded bundle " + entry.name);
			}
			else
			{
				Logger.ErrorCh("AssetBundle", ErrorCode.ASSET_ERROR, "Bundle " + entry.name + " not loaded from " + entry.file);
			}
			yield return null;
		}
	}
}
