using UnityEngine;

/// <summary>
/// The view of a conversion building: follows its component's state changes.
/// </summary>
public class ConversionBuildingViewComponent : MonoBehaviour
{
	public ConversionBuildingComponent owner;
	public ConversionState shownState;
	public int shownSecondsRemaining;

	void Start()
	{
		if (owner != null)
		{
			owner.OnStateChanged += Refresh;
			Refresh();
		}
	}

	void OnDestroy()
	{
		if (owner != null)
		{
			owner.OnStateChanged -= Refresh;
		}
	}

	private void Refresh()
	{
		shownState = owner.GetConverstionState();
		shownSecondsRemaining = owner.GetSecondsRemaining();
	}
}
