/// <summary>
/// Offers to sign in to Google Play with a message; shown only when that sign-in is available on
/// this device and the message is not empty.
/// </summary>
public static class LoginPrompt
{
	public static void ShowIfValid(string message)
	{
		GooglePlayLoginStrategy strategy = GameManager.instance.googlePlayLogin;
		if (string.IsNullOrEmpty(message) || strategy == null || !strategy.isEnabled() || strategy.isLoggedIn())
		{
			Logger.DebugCh("UI", "Login prompt not shown");
			return;
		}
		BasicDialog.Show(message, Lang.GetString("DialogOKButton"), Lang.GetString("DialogCancelButton"), delegate(bool login)
		{
			if (login)
			{
				strategy.StartPromptedLogin(
					() => Logger.InfoCh("UI", "Signed in from the login prompt"),
					() => Logger.InfoCh("UI", "Sign-in from the login prompt failed"));
			}
		});
	}
}
