using UnityEngine;

/// <summary>
/// An image loaded from a resources path. The image is loaded when the path is set, or by Load for
/// images that were inactive at the time.
/// </summary>
public class UIImageWithPathSymbol : MonoBehaviour
{
	public string path;
	public Object image;

	private string loadedPath;

	public void SetPath(string newPath)
	{
		path = newPath;
		Load();
	}

	/// <summary>
	/// The image of a building is its base sprite.
	/// </summary>
	public void SetStructureTemplate(BuildingTemplate template)
	{
		if (template != null)
		{
			SetPath(template.baseSprite);
		}
	}

	public void Load()
	{
		if (string.IsNullOrEmpty(path) || path == loadedPath)
		{
			return;
		}
		image = Resources.Load(path);
		loadedPath = path;
		if (image == null)
		{
			Logger.WarnCh("UI", "No image at " + path);
		}
	}
}
