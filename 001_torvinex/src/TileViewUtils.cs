using UnityEngine;

/// <summary>
/// Helpers for placing view objects in the tile world and on the world map.
/// </summary>
public class TileViewUtils
{
	/// <summary>
	/// Turns a flat object to face the world's camera (the tile world's, else the world map's).
	/// </summary>
	public static void FaceToWorldCamera(Transform target)
	{
		IsoCamera cam = null;
		if (WorldView.current != null)
		{
			cam = WorldView.current.isoCamera;
		}
		if (cam == null && MapView.current != null)
		{
			cam = MapView.current.IsoCamera;
		}
		if (cam != null)
		{
			target.rotation = cam.transform.rotation;
		}
	}

	/// <summary>
	/// Parents go under parent at the parent's origin, unrotated and unscaled.
	/// </summary>
	public static void MoveToParentZero(GameObject go, Transform parent)
	{
		go.transform.SetParent(parent, false);
		go.transform.localPosition = Vector3.zero;
		go.transform.localRotation = Quaternion.identity;
		go.transform.localScale = Vector3.one;
	}
}
