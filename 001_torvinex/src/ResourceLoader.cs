/*
 * Loads assets from the asset bundle manager first and falls back to Unity's Resources when there
 * is no manager or the bundle has no such asset.
 */
using System.Collections.Generic;
using UnityEngine;

public class ResourceLoader
{
    AssetBundleManager bundleManager;
    Dictionary<string, Object> assetList = new Dictionary<string, Object>();

	public ResourceLoader(AssetBundleManager bundleManager)
	{
        this.bundleManager = bundleManager;
	}

    public T Load<T>(string name) where T : UnityEngine.Object
    {
        T asset = null;
        if (bundleManager != null)
        {
            asset = bundleManager.LoadResource<T>(name);
        }
        if (asset == null)
        {
            // This fallback also runs when the bundle manager exists but returns null for the
            // name.
            asset = UnityEngine.Resources.Load<T>(name);
        }
        return asset;
    }

    private void CacheAsset(string name, Object asset)
    {
        assetList[name] = asset;
    }

    public Object Load(string name)
    {
        return Load<UnityEngine.Object>(name);
    }

    public void ClearCache()
    {
        // This empties assetList only and does not touch the bundle manager.
        assetList.Clear();
    }
}
