using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps one render texture per size and owner (e.g. a portrait per entity template), so a
/// portrait drawn again reuses its texture.
/// </summary>
public class RenderTexturePool
{
	public const int MIN_SIZE = 32;
	public const int MAX_SIZE = 1024;
	public const int DEPTH_BITS = 16;

	private static readonly Dictionary<string, RenderTexture> textures = new Dictionary<string, RenderTexture>();
	private static long totalPixels = 0;

	/// <summary>
	/// The power of two at or above size, within 32..1024.
	/// </summary>
	public static int GetPreferedSize(int size)
	{
		int preferred = MIN_SIZE;
		while (preferred < size && preferred < MAX_SIZE)
		{
			preferred *= 2;
		}
		return preferred;
	}

	public static RenderTexture Get(int width, int height, object owner)
	{
		string key = width + "x" + height + ":" + owner;
		RenderTexture texture;
		if (!textures.TryGetValue(key, out texture) || texture == null)
		{
			texture = new RenderTexture(width, height, DEPTH_BITS);
			textures[key] = texture;
			totalPixels += (long)width * height;
		}
		return texture;
	}

	public static void Report()
	{
		foreach (string key in textures.Keys)
		{
			Logger.InfoCh("RenderTexturePool", key);
		}
		Logger.InfoCh("RenderTexturePool", textures.Count + " textures made, " + totalPixels + " pixels in all");
	}
}
