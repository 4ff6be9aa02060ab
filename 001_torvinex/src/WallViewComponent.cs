using UnityEngine;

/// <summary>
/// The view of a wall piece: takes part in the fire-wall sweep while it exists and remembers
/// when the sweep last passed it.
/// </summary>
public class WallViewComponent : MonoBehaviour
{
	public float lastFireTime = -1f;
	private FireWallSequencer sequencer;

	void Start()
	{
		sequencer = FindObjectOfType(typeof(FireWallSequencer)) as FireWallSequencer;
		if (sequencer != null)
		{
			sequencer.Register(this);
		}
	}

	void OnDestroy()
	{
		if (sequencer != null)
		{
			sequencer.DeRegister(this);
		}
	}

	void PlayWallFireSequence(TileEntity entity)
	{
		lastFireTime = Time.time;
	}
}
