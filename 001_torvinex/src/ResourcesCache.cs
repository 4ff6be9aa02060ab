/*
 * Keeps a static path-to-asset cache for Resources.Load, which is bypassed on low-performance or
 * low-memory devices.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class ResourcesCache
{
    static readonly Dictionary<string, UnityEngine.Object> _cache = new Dictionary<string, UnityEngine.Object>();

    public static UnityEngine.Object Load(string path)
    {
        if(PandaDevice.IsLowPerformance || PandaDevice.IsLowMemory)
        {
            // Flagged devices load the asset fresh every time, so no assets are held in the static
            // dictionary.
            return Resources.Load(path);
        }

        if (!_cache.ContainsKey(path))
        {
            try
            {
                // A null result is cached too, so a missing path is not loaded again on later
                // calls.
                _cache[path] = Resources.Load(path);
            }
            catch(Exception)
            {
            }
        }

        return _cache[path];
    }
}
