using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The shared sprite collection, loaded once during login, and the JPG textures (large
/// backgrounds) loaded by path and kept until the session ends.
/// </summary>
public class SpritesLibrary
{
	public const string SPRITE_COLLECTION_PATH = "sprites/SpriteCollection";

	private static Object spriteCollection;
	private static readonly Dictionary<string, Texture> jpgTextures = new Dictionary<string, Texture>();

	public static void PreloadSpriteCollection()
	{
		if (spriteCollection == null)
		{
			spriteCollection = AssetBundleManager.Instance.GetResourceLoader().Load(SPRITE_COLLECTION_PATH);
			Logger.DebugCh("sprites", "Preloaded sprite collection: " + (spriteCollection != null));
		}
	}

	/// <summary>
	/// Loads a JPG texture once and keeps it until ClearJPGTextures.
	/// </summary>
	public static Texture GetJPGTexture(string path)
	{
		Texture texture;
		if (!jpgTextures.TryGetValue(path, out texture) || texture == null)
		{
			texture = AssetBundleManager.Instance.GetResourceLoader().Load<Texture>(path);
			jpgTextures[path] = texture;
		}
		return texture;
	}

	public static void ClearJPGTextures()
	{
		Logger.DebugCh("sprites", "Releasing " + jpgTextures.Count + " JPG textures");
		jpgTextures.Clear();
	}
}
