using UnityEngine;

/// <summary>
/// The camera looking down on a tile world or the world map. Panning moves the camera's
/// transform toward a target point on the ground plane, at once or smoothly.
/// </summary>
public class IsoCamera : MonoBehaviour
{
	// Fraction of the remaining distance covered per second when panning softly.
	private const float PanSpeed = 4f;

	public Camera theCamera;
	private Vector3? panTarget;

	public void SoftPanToPosition(float x, float z, bool smooth)
	{
		Vector3 target = new Vector3(x, transform.position.y, z);
		if (smooth)
		{
			panTarget = target;
		}
		else
		{
			panTarget = null;
			transform.position = target;
		}
	}

	void Update()
	{
		if (panTarget != null)
		{
			Vector3 pos = Vector3.Lerp(transform.position, panTarget.Value, Mathf.Clamp01(Time.deltaTime * PanSpeed));
			transform.position = pos;
			if ((pos - panTarget.Value).sqrMagnitude < 0.0001f)
			{
				transform.position = panTarget.Value;
				panTarget = null;
			}
		}
	}
}
