using UnityEngine;

/// <summary>
/// The spinner shown while something loads; it turns while active.
/// </summary>
public class LoadingSymbol : MonoBehaviour
{
	public float degreesPerSecond = 360f;

	private void Update()
	{
		Vector3 angles = transform.eulerAngles;
		angles.z = (angles.z - degreesPerSecond * Time.deltaTime) % 360f;
		transform.eulerAngles = angles;
	}
}
