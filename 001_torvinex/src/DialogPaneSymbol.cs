using System;
using UnityEngine;

/// <summary>
/// The frame of a dialog: a title and an optional back button with its own text. OnBack runs when
/// the back button is clicked.
/// </summary>
public class DialogPaneSymbol : MonoBehaviour
{
	public UILabel TitleLabel;
	public SimpleButtonSymbol BackButton;

	public Action OnBack;

	private void Awake()
	{
		if (BackButton != null)
		{
			BackButton.OnClick += BackClicked;
		}
	}

	public void SetTitleText(string text)
	{
		if (TitleLabel != null)
		{
			TitleLabel.text = text;
		}
	}

	public void SetBackText(string text)
	{
		if (BackButton != null)
		{
			BackButton.SetText(text, false);
		}
	}

	public void SetBackButtonShown(bool shown)
	{
		UIUtils.SetActiveIfExists(BackButton, shown);
	}

	public void BackClicked()
	{
		if (OnBack != null)
		{
			OnBack();
		}
	}
}
