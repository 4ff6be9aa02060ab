using UnityEngine;

/// <summary>
/// The territory (conquest) map scene's root; Current is the map being visited, or null when the
/// player is elsewhere.
/// </summary>
public class TerritoryMap : MonoBehaviour
{
	public static TerritoryMap Current { get; private set; }

	private void Awake()
	{
		Current = this;
	}

	private void OnDestroy()
	{
		if (Current == this)
		{
			Current = null;
		}
	}
}
