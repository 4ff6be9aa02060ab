using System;
using UnityEngine;

/// <summary>
/// A message with an OK button and, when a cancel text is given, a cancel button. The close
/// callback learns whether OK was clicked; the back button counts as cancel unless blocked.
/// </summary>
public class BasicDialog : GameUiPanel
{
	private const string PrefabPath = "UI/BasicDialog";

	public UILabel TextLabel;
	public SimpleButtonSymbol OkButton;
	public SimpleButtonSymbol CancelButton;

	private Action<bool> onClosed;
	private bool backButtonBlocked;

	public static void Show(string text)
	{
		Create(text, Lang.GetString("DialogOKButton"), null, null, false);
	}

	public static void Show(string text, string okText)
	{
		Create(text, okText, null, null, false);
	}

	/// <summary>
	/// An OK-only dialog; with blockBackButton the back button does not close it, so the handle
	/// only ever sees an answer given with the button.
	/// </summary>
	public static void Show(string text, string okText, BasicDialogClosedHandle onClosed, bool blockBackButton)
	{
		Create(text, okText, null, onClosed == null ? (Action<bool>)null : new Action<bool>(onClosed), blockBackButton);
	}

	public static BasicDialog Show(string text, string okText, string cancelText, Action<bool> onClosed)
	{
		return Create(text, okText, cancelText, onClosed, false);
	}

	private static BasicDialog Create(string text, string okText, string cancelText, Action<bool> onClosed, bool blockBackButton)
	{
		Logger.InfoCh("UI", "Dialog: " + text);
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return null;
		}
		BasicDialog dialog = panel.GetComponent<BasicDialog>();
		dialog.Populate(text, okText, cancelText, onClosed, blockBackButton);
		return dialog;
	}

	private void Populate(string text, string okText, string cancelText, Action<bool> onClosed, bool blockBackButton)
	{
		this.onClosed = onClosed;
		backButtonBlocked = blockBackButton;
		if (TextLabel != null)
		{
			TextLabel.text = text;
		}
		if (OkButton != null)
		{
			OkButton.SetText(okText, false);
			OkButton.OnClick += OkClicked;
		}
		if (CancelButton != null)
		{
			CancelButton.gameObject.SetActive(cancelText != null);
			CancelButton.SetText(cancelText, false);
			CancelButton.OnClick += CancelClicked;
		}
	}

	public void OkClicked()
	{
		Close(true);
	}

	public void CancelClicked()
	{
		Close(false);
	}

	public void AndroidBackClicked()
	{
		if (!backButtonBlocked)
		{
			Close(false);
		}
	}

	private void Close(bool clickedOk)
	{
		if (CloseOnce() && onClosed != null)
		{
			onClosed(clickedOk);
		}
	}
}
