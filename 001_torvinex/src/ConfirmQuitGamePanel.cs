using UnityEngine;

/// <summary>
/// Asks whether to quit the game; only one such question is open at a time.
/// </summary>
public static class ConfirmQuitGamePanel
{
	private static BasicDialog dialog;

	public static void CreateAndAddToRoot()
	{
		// A destroyed dialog compares equal to null.
		if (dialog != null)
		{
			return;
		}
		dialog = BasicDialog.Show(Lang.GetString("QuitGameConfirm"), Lang.GetString("DialogOKButton"), Lang.GetString("DialogCancelButton"), delegate(bool quit)
		{
			if (quit)
			{
				Logger.InfoCh("UI", "Quit confirmed");
				GameManager.instance.Shutdown();
			}
		});
	}
}
