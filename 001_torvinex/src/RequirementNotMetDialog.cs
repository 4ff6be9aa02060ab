using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs an operation behind a requirement check. When the check fails, the reason's dialog is shown
/// (or the reason's own custom dialog): its buttons run the reason's actions, which either break
/// off (the reason's DoAction, then onBreak), let the operation go ahead (the check is made again
/// and onSuccess runs once it passes) or just close it (onCancel), as does the cancel button.
/// </summary>
public class RequirementNotMetDialog : GameUiPanel
{
	private const string DefaultPrefab = "UI/ReqNotMet";
	private const int MaxButtons = 3;
	private const float UpdateInterval = 1f;

	public UILabel TitleLabel;
	public UILabel TextLabel;
	public CurrencyButtonSymbol[] Buttons;
	public SimpleButtonSymbol CancelButton;
	public UIImageWithPathSymbol Image;
	public ItemPortraitSymbol Portrait;

	private RequirementCheck check;
	private RequirementFailedReason reason;
	private Action onBreak;
	private Action onCancel;
	private Action onSuccess;
	private float updateTimer;

	public static void TryOperation(RequirementCheck check, Action onBreak, Action onCancel, Action onSuccess, Action onDialogShown)
	{
		RequirementResult result = check != null ? check() : null;
		RequirementFailedReason reason = result != null ? result.reason : null;
		if (reason == null)
		{
			if (onSuccess != null)
			{
				onSuccess();
			}
			return;
		}
		Logger.InfoCh("UI", "Requirement not met: " + reason.GetLangPrefix());
		// A successful custom dialog goes through the check again, like the standard one.
		Action retry = () => TryOperation(check, onBreak, onCancel, onSuccess, null);
		if (reason.ShowCustomDialog(onBreak, retry, onCancel))
		{
			if (onDialogShown != null)
			{
				onDialogShown();
			}
			return;
		}
		string prefab = reason.GetPrefabName();
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(string.IsNullOrEmpty(prefab) ? DefaultPrefab : prefab);
		if (panel == null)
		{
			return;
		}
		RequirementNotMetDialog dialog = panel.GetComponent<RequirementNotMetDialog>();
		dialog.check = check;
		dialog.reason = reason;
		dialog.onBreak = onBreak;
		dialog.onCancel = onCancel;
		dialog.onSuccess = onSuccess;
		dialog.Populate();
		dialog.WireButtons();
		if (onDialogShown != null)
		{
			onDialogShown();
		}
	}

	private void Populate()
	{
		string prefix = reason.GetLangPrefix();
		Dictionary<string, string> replacements = reason.GetReplacements() ?? new Dictionary<string, string>();
		if (TitleLabel != null)
		{
			TitleLabel.text = Lang.GetString(prefix + "Title", replacements);
		}
		if (TextLabel != null)
		{
			TextLabel.text = reason.GetReasonString();
		}
		if (Buttons != null)
		{
			for (int i = 0; i < Buttons.Length && i < MaxButtons; i++)
			{
				CurrencyButtonSymbol button = Buttons[i];
				if (button == null)
				{
					continue;
				}
				bool shown = reason.ShouldHaveOkButton(i);
				button.gameObject.SetActive(shown);
				if (!shown)
				{
					continue;
				}
				Cost cost = reason.GetButtonCost(i);
				if (cost != null)
				{
					button.SetCost(cost);
				}
				if (reason.OverwritesButtonText())
				{
					button.SetText(Lang.GetString(prefix + "Button" + i, replacements));
				}
				else if (cost == null)
				{
					button.SetText(Lang.GetString("DialogOKButton"));
				}
			}
		}
		UIUtils.SetActiveIfExists(CancelButton, reason.ShouldHaveCancelButton());
		if (Image != null)
		{
			string imagePath = reason.GetImagePath(0);
			if (!string.IsNullOrEmpty(imagePath))
			{
				Image.SetPath(imagePath);
			}
		}
		if (Portrait != null)
		{
			Portrait.SetTemplate(reason.GetPortraitTemplate() as BuildingTemplate, null, true);
		}
	}

	private void WireButtons()
	{
		if (Buttons != null)
		{
			for (int i = 0; i < Buttons.Length; i++)
			{
				int index = i;
				if (Buttons[i] != null)
				{
					Buttons[i].OnClick += () => ButtonClicked(index);
				}
			}
		}
		if (CancelButton != null)
		{
			CancelButton.OnClick += CancelClicked;
		}
	}

	/// <summary>
	/// The reason decides what button index does.
	/// </summary>
	public void ButtonClicked(int index)
	{
		if (IsClosed)
		{
			return;
		}
		bool shouldBreak;
		bool shouldSucceed;
		reason.OnButtonClicked(index, out shouldBreak, out shouldSucceed);
		if (shouldBreak)
		{
			Close();
			reason.DoAction(index);
			if (onBreak != null)
			{
				onBreak();
			}
		}
		else if (shouldSucceed)
		{
			Close();
			TryOperation(check, onBreak, onCancel, onSuccess, null);
		}
		else
		{
			CancelClicked();
		}
	}

	public void CancelClicked()
	{
		if (CloseOnce() && onCancel != null)
		{
			onCancel();
		}
	}

	public void AndroidBackClicked()
	{
		CancelClicked();
	}

	/// <summary>
	/// Reasons that ask for updates are refreshed every second; one that no longer applies closes
	/// its dialog and the operation is tried again.
	/// </summary>
	private void Update()
	{
		if (IsClosed || reason == null || !reason.ShouldUpdateDialog())
		{
			return;
		}
		updateTimer += Time.deltaTime;
		if (updateTimer < UpdateInterval)
		{
			return;
		}
		updateTimer = 0f;
		if (reason.ShouldHideDialog())
		{
			Close();
			TryOperation(check, onBreak, onCancel, onSuccess, null);
		}
		else
		{
			Populate();
		}
	}

	private void Close()
	{
		CloseOnce();
	}
}
