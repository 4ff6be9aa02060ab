/*
 * Loads a bundle only when its manifest entry lists the current language key; bundles that are
 * already loaded are not consulted.
 */
using System.Collections.Generic;
using UnityEngine;

public class AssetBundleByLanguageLoader : AssetBundleLoader
{
  override protected bool ShouldLoadAssetBundle(BundleManifestEntry manifestEntry, string langKey, Dictionary<string, AssetBundle> existingAssetBundles)
  {
    return manifestEntry.shouldLoadOnLanguage.Contains(langKey);
  }
}
