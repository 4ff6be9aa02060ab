using System;

/// <summary>
/// The dialog that asks the player to upgrade the game. A forced upgrade has no cancel button and
/// cannot be dismissed with the back button.
/// </summary>
public static class GameBlockedDialog
{
	public static void ShowUpgradeDialog(bool forced, Action<bool> onClosed)
	{
		if (forced)
		{
			BasicDialog.Show(Lang.GetString("ForcedUpgradeText"), Lang.GetString("UpgradeButton"), new BasicDialogClosedHandle(clickedOk =>
			{
				if (onClosed != null)
				{
					onClosed(clickedOk);
				}
			}), true);
		}
		else
		{
			BasicDialog.Show(Lang.GetString("SoftUpgradeText"), Lang.GetString("UpgradeButton"), Lang.GetString("DialogCancelButton"), onClosed);
		}
	}
}
