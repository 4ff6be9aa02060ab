/*
 * Turns this object toward the world camera once, on Awake, even in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FaceCameraOnce : MonoBehaviour
{
	private void Awake()
	{
		TileViewUtils.FaceToWorldCamera(base.transform);
	}
}
