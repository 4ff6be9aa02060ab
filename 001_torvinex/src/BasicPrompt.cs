using System;
using UnityEngine;

/// <summary>
/// A prompt prefab with a close button. Its text comes from the Lang key textKey, unless
/// doesntNeedTemplate says the prefab already carries its own text. onClose runs when it closes.
/// </summary>
public class BasicPrompt : GameUiPanel
{
	public UILabel TextLabel;
	public SimpleButtonSymbol CloseButton;
	public string textKey;
	public bool doesntNeedTemplate;

	public event Action onClose;

	private void Start()
	{
		if (!doesntNeedTemplate && TextLabel != null && !string.IsNullOrEmpty(textKey))
		{
			TextLabel.text = Lang.GetString(textKey);
		}
		if (CloseButton != null)
		{
			CloseButton.OnClick += Close;
		}
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	public void Close()
	{
		if (CloseOnce() && onClose != null)
		{
			onClose();
		}
	}
}
