/*
 * Spins the object about its Z axis, turning RotationsPerSecond into degrees per second and
 * accumulating its own copy of the Euler angles.
 */
using UnityEngine;


public class RotatingViewComponent : MonoBehaviour
{
	public float RotationsPerSecond;

	private Vector3 rotation;
	private float rotRate;

	private void Start()
	{
		this.rotation = base.transform.eulerAngles;
		// Turns per second become degrees per second, for example 0.5 gives 180.
		this.rotRate = this.RotationsPerSecond * 360f;
	}

	/// <summary>
	/// Changing RotationsPerSecond directly after Start has no effect, because Update reads only
	/// rotRate.
	/// </summary>
	public void SetRotationsPerSecond(float rot)
	{
		this.RotationsPerSecond = rot;
		this.rotRate = this.RotationsPerSecond * 360f;
	}

	private void Update()
	{
		if (this)
		{
			this.rotation.z += Time.deltaTime * this.rotRate;
			// The stored copy is written back every frame, so rotation set elsewhere is
			// overwritten.
			base.transform.eulerAngles = this.rotation;
		}
	}
}
