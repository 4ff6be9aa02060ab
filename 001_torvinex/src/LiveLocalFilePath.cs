/*
 * Locates the game config: a writable copy under Unity's persistent data path and a copy bundled
 * as a Resources text asset.
 */
using UnityEngine;

public class LiveLocalFilePath : LocalFilePath
{
    public const string RES_CONFIG_FILE_PATH = "config/gameConfig";
    public const string STORED_CONFIG_FILE_PATH = "gameConfig";

    public string GetLocalConfigFilePath()
    {
        return Application.persistentDataPath + "/" + STORED_CONFIG_FILE_PATH;
    }

    public byte[] GetConfigFromResource()
    {
        TextAsset bytesAsset = (TextAsset)Resources.Load(RES_CONFIG_FILE_PATH, typeof(TextAsset));
        if (bytesAsset)
        {
            return bytesAsset.bytes;
        }
        // An empty array when the asset cannot be loaded.
        return new byte[0];
    }
}
