using UnityEngine;

/// <summary>
/// A bar with the amount of one resource the player holds and its storage cap. Once bound to a
/// profile it follows the profile every frame; with animate the shown amount counts up or down to
/// the real one, otherwise it jumps.
/// </summary>
public class CurrencyBarSymbol : MonoBehaviour
{
	private const float CountSpeed = 4f;

	public ResourceTypes resource;
	public UILabel AmountLabel;
	public UILabel CapLabel;
	public UISlider FillBar;

	private UserProfile profile;
	private bool animate;
	private float shownAmount = -1f;
	private int shownCap = -1;

	public void AutoUpdateForProfile(UserProfile profile, bool animate)
	{
		this.profile = profile;
		this.animate = animate;
		shownAmount = -1f;
		Refresh(0f);
	}

	private void Update()
	{
		Refresh(Time.deltaTime);
	}

	private void Refresh(float dt)
	{
		if (profile == null)
		{
			return;
		}
		int amount = profile.GetResource(resource);
		int cap = resource == ResourceTypes.Premium ? 0 : profile.GetResourceCap(resource);
		float target = amount;
		if (animate && shownAmount >= 0f && dt > 0f)
		{
			float step = System.Math.Max(1f, System.Math.Abs(target - shownAmount) * CountSpeed * dt);
			shownAmount = shownAmount < target ? System.Math.Min(target, shownAmount + step) : System.Math.Max(target, shownAmount - step);
		}
		else
		{
			shownAmount = target;
		}
		if (AmountLabel != null)
		{
			AmountLabel.text = StringUtils.AddCommasToNumber((int)shownAmount);
		}
		if (cap != shownCap)
		{
			shownCap = cap;
			if (CapLabel != null)
			{
				CapLabel.text = cap > 0 ? StringUtils.AddCommasToNumber(cap) : string.Empty;
			}
		}
		if (FillBar != null)
		{
			FillBar.sliderValue = cap > 0 ? System.Math.Min(1f, shownAmount / cap) : 1f;
		}
	}
}
