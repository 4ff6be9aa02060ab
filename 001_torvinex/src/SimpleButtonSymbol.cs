using System;
using UnityEngine;

/// <summary>
/// A button with a label. Disabled buttons ignore clicks; DisableUsingPressedState disables the
/// button but draws it pressed (the look of a selected tab). AddShine puts a shine effect on it.
/// OnClick is raised when NGUI's click reaches the button's object.
/// </summary>
public class SimpleButtonSymbol : MonoBehaviour
{
	public UIButton Button;
	public UILabel Label;

	public event Action OnClick;

	private bool enabledState = true;
	private GameObject shine;

	private void Awake()
	{
		UIEventListener.Get(gameObject).onClick += Clicked;
	}

	private void Clicked(GameObject go)
	{
		if (enabledState && OnClick != null)
		{
			OnClick();
		}
	}

	public bool Enabled
	{
		get { return enabledState; }
	}

	/// <summary>
	/// Sets the label; with localize the text is taken as a Lang key, falling back to the raw text.
	/// </summary>
	public void SetText(string text, bool localize = true)
	{
		UIUtils.SetTextIfExists(Label, text, localize);
	}

	public void SetEnabled(bool enabled)
	{
		enabledState = enabled;
		if (Button != null)
		{
			Button.isEnabled = enabled;
		}
		UIImageButtonWithDisable image = GetImageButton();
		if (image != null)
		{
			image.isEnabled = enabled;
		}
	}

	public void DisableUsingPressedState()
	{
		enabledState = false;
		if (Button != null)
		{
			Button.isEnabled = false;
		}
		UIImageButtonWithDisable image = GetImageButton();
		if (image != null)
		{
			image.ShowPressed();
		}
	}

	public void AddShine()
	{
		if (shine != null)
		{
			return;
		}
		GameObject prefab = Resources.Load("UI/ButtonShine") as GameObject;
		if (prefab != null)
		{
			shine = NGUITools.AddChild(gameObject, prefab);
		}
	}

	public void StopShine()
	{
		if (shine != null)
		{
			Destroy(shine);
			shine = null;
		}
	}

	private UIImageButtonWithDisable GetImageButton()
	{
		return Button != null ? Button.GetComponent<UIImageButtonWithDisable>() : null;
	}
}
