using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Small helpers for UI objects that may be missing (null or already destroyed).
/// </summary>
public static class UIUtils
{
	// Objects registered for tutorial highlights, by highlight path, with the camera that shows them.
	private static readonly Dictionary<string, KeyValuePair<GameObject, Camera>> highlightPaths = new Dictionary<string, KeyValuePair<GameObject, Camera>>();

	public static void SetActiveIfExists(GameObject go, bool active)
	{
		if (go != null)
		{
			go.SetActive(active);
		}
	}

	public static void SetActiveIfExists(Component component, bool active)
	{
		if (component != null)
		{
			component.gameObject.SetActive(active);
		}
	}

	/// <summary>
	/// Sets the text of a label that may be missing, null as empty; with localize the text is taken
	/// as a Lang key, which gives the raw text when the key is missing.
	/// </summary>
	public static void SetTextIfExists(UILabel label, string text, bool localize = false)
	{
		if (label != null)
		{
			label.text = localize && !string.IsNullOrEmpty(text) ? Lang.GetString(text) : text ?? string.Empty;
		}
	}

	public static void Destroy(GameObject go)
	{
		if (go != null)
		{
			Object.Destroy(go);
		}
	}

	/// <summary>
	/// Plays clip on the first Animation under go that holds it.
	/// </summary>
	public static void FindAndPlayAnimation(GameObject go, AnimationClip clip)
	{
		if (go == null || clip == null)
		{
			return;
		}
		foreach (Animation animation in go.GetComponentsInChildren<Animation>())
		{
			if (animation.GetClip(clip.name) != null)
			{
				animation.Play(clip.name);
				return;
			}
		}
		Logger.WarnCh("UI", "No animation holds clip " + clip.name + " under " + go.name);
	}

	public static void SetActivateAllChildren(GameObject parent, bool active)
	{
		foreach (Transform child in GetChildren(parent))
		{
			child.gameObject.SetActive(active);
		}
	}

	/// <summary>
	/// Destroys every child of parent; with detach they leave the hierarchy at once, so a grid
	/// repositioned in the same frame no longer counts them.
	/// </summary>
	public static void RemoveAllChildren(GameObject parent, bool detach)
	{
		foreach (Transform child in GetChildren(parent))
		{
			if (detach)
			{
				child.parent = null;
			}
			Object.Destroy(child.gameObject);
		}
	}

	/// <summary>
	/// Registers go under a highlight path (a node id, "nextnode", ...) so a tutorial step can point
	/// at it through camera.
	/// </summary>
	public static void SetHighlightPath(GameObject go, string path, Camera camera)
	{
		if (go == null || string.IsNullOrEmpty(path))
		{
			return;
		}
		highlightPaths[path] = new KeyValuePair<GameObject, Camera>(go, camera);
	}

	private static List<Transform> GetChildren(GameObject parent)
	{
		List<Transform> children = new List<Transform>();
		if (parent != null)
		{
			foreach (Transform child in parent.transform)
			{
				children.Add(child);
			}
		}
		return children;
	}
}
