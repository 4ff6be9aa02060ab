// Stand-in for the Fabric audio plug-in: keeps the audio assets (game objects holding the sound
// components) loaded under a name; unloading a name removes and destroys them.
using System.Collections.Generic;
using UnityEngine;

namespace Fabric
{
    public class FabricManager
    {
        static FabricManager instance;

        public static FabricManager Instance
        {
            get { return instance ?? (instance = new FabricManager()); }
        }

        readonly List<KeyValuePair<string, GameObject>> assets = new List<KeyValuePair<string, GameObject>>();

        public List<KeyValuePair<string, GameObject>> LoadedAssets { get { return assets; } }

        public void LoadAsset(GameObject asset, string name)
        {
            if (asset != null) assets.Add(new KeyValuePair<string, GameObject>(name, asset));
        }

        // ignoreUnloadUnusedAssets: whether to skip freeing the assets' memory afterwards (nothing
        // to free here).
        public void UnloadAsset(string name, bool ignoreUnloadUnusedAssets)
        {
            foreach (KeyValuePair<string, GameObject> a in assets.FindAll(x => x.Key == name))
            {
                if (a.Value != null) Object.Destroy(a.Value);
            }
            assets.RemoveAll(x => x.Key == name);
        }
    }
}
