using UnityEngine;

/// <summary>
/// The shared sprite collection, loaded once during login.
/// </summary>
public class SpritesLibrary
{
	public const string SPRITE_COLLECTION_PATH = "sprites/SpriteCollection";

	private static Object spriteCollection;

	public static void PreloadSpriteCollection()
	{
		if (spriteCollection == null)
		{
			spriteCollection = AssetBundleManager.Instance.GetResourceLoader().Load(SPRITE_COLLECTION_PATH);
			Logger.DebugCh("sprites", "Preloaded sprite collection: " + (spriteCollection != null));
		}
	}

	/// <summary>
	/// Nothing in the program loads JPG textures by path, so the session end has none to release.
	/// </summary>
	public static void ClearJPGTextures()
	{
	}
}
