using System;
using System.Collections.Generic;

/// <summary>
/// Why an operation cannot go ahead, and how RequirementNotMetDialog shows it: texts under the
/// reason's Lang prefix (Title, Text, Button0..2), up to three buttons with optional costs, an
/// image or portrait, and what each button does. The defaults give one OK button that just
/// closes the dialog, plus a cancel button.
/// </summary>
public abstract class RequirementFailedReason
{
	public abstract string GetLangPrefix();

	/// <summary>
	/// The dialog text: Lang key prefix + "Text" with the replacements.
	/// </summary>
	public virtual string GetReasonString()
	{
		return Lang.GetString(GetLangPrefix() + "Text", GetReplacements());
	}

	public virtual Dictionary<string, string> GetReplacements()
	{
		return new Dictionary<string, string>();
	}

	/// <summary>
	/// The dialog prefab; null for the standard one.
	/// </summary>
	public virtual string GetPrefabName()
	{
		return null;
	}

	public virtual string GetImagePath(int index)
	{
		return null;
	}

	public virtual EntityTemplate GetPortraitTemplate()
	{
		return null;
	}

	public virtual bool ShouldHaveOkButton(int index)
	{
		return index == 0;
	}

	/// <summary>
	/// The cost shown on a button; null for none.
	/// </summary>
	public virtual Cost GetButtonCost(int index)
	{
		return null;
	}

	/// <summary>
	/// True when the buttons show the reason's own texts (prefix + "Button" + index).
	/// </summary>
	public virtual bool OverwritesButtonText()
	{
		return true;
	}

	public virtual bool ShouldHaveCancelButton()
	{
		return true;
	}

	/// <summary>
	/// shouldBreak: the operation is abandoned and DoAction runs; shouldSucceed: the check is made
	/// again and the operation goes ahead if it passes; neither: the dialog just closes.
	/// </summary>
	public virtual void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
	{
		shouldBreak = false;
		shouldSucceed = false;
	}

	/// <summary>
	/// What a button does when it breaks off the operation (open a shop, highlight a building...).
	/// </summary>
	public virtual void DoAction(int index)
	{
		Logger.DebugCh("UI", GetLangPrefix() + " has no action for button " + index);
	}

	public virtual bool IsCostRelated()
	{
		return false;
	}

	/// <summary>
	/// True for a reason that changes with time and is refreshed while shown.
	/// </summary>
	public virtual bool ShouldUpdateDialog()
	{
		return false;
	}

	/// <summary>
	/// For a refreshed reason: true once it no longer applies.
	/// </summary>
	public virtual bool ShouldHideDialog()
	{
		return false;
	}

	/// <summary>
	/// A reason with its own dialog shows it and returns true, taking over the callbacks.
	/// </summary>
	public virtual bool ShowCustomDialog(Action breakCallback, Action successCallback, Action cancelCallback)
	{
		return false;
	}
}
