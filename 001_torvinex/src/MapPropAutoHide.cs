/*
 * Shows Target only while the map camera is within CutOff units along x of this object, checking
 * every frame. Target is hidden from Awake until the first check.
 */
using UnityEngine;

public class MapPropAutoHide : MonoBehaviour
{
	public GameObject Target;
	public float CutOff = 0;
	
	public void Awake()
	{
		SetTargetEnable(false);
	}
	
	public void Update()
	{
		if (MapView.current)
		{
			float offsetX = MapView.current.IsoCamera.transform.position.x - transform.position.x;
			bool enabled = Mathf.Abs(offsetX) <= CutOff;
			SetTargetEnable(enabled);
		}
	}
	
	void SetTargetEnable(bool value)
	{
		if (Target)
		{
			Target.SetActive(value);
		}
	}
	
	bool IsTargetEnabled()
	{
		if (Target)
		{
			return Target.activeSelf;
		}
		return false;
	}
}
