using com.torvinex.panda.proto;

/// <summary>
/// Shows the error that ended the last session (GameManager.lastErrorCode) on the login screen.
/// </summary>
public class PandaErrorHandling
{
	public static bool CheckLastError()
	{
		return GameManager.lastErrorCode != null;
	}

	/// <summary>
	/// Shows the pending error once and clears it; closing it starts the login again. Returns
	/// whether there was one.
	/// </summary>
	public static bool CheckAndShowLastError()
	{
		ErrorCodeDetails details = GameManager.lastErrorCode;
		if (details == null)
		{
			return false;
		}
		bool major = GameManager.lastErrorMajor;
		GameManager.lastErrorCode = null;
		GameManager.lastErrorMajor = false;
		Logger.InfoCh("Login", "Showing last error " + details + (major ? " (major)" : string.Empty));
		ShowErrorDialog(details.GetText());
		return true;
	}

	/// <summary>
	/// The login failed: shows the recorded error, or one built from the response.
	/// </summary>
	public static void ShowLoginFailure(BaseResp response)
	{
		if (CheckAndShowLastError())
		{
			return;
		}
		ErrorCodeDetails details = ErrorCodeDetails.CreateDetails(response != null && response.errorCode != 0 ? response.errorCode : (int)ErrorCode.RPC_ERROR_LOGIN);
		if (response != null && !string.IsNullOrEmpty(response.errorMessage))
		{
			Logger.WarnCh("Login", "Login failure: " + response.errorMessage);
		}
		ShowErrorDialog(details.GetText());
	}

	private static void ShowErrorDialog(string text)
	{
		BasicDialog.Show(text, Lang.GetString("DialogOKButton"), null, delegate(bool ok)
		{
			GameManager.instance.GotoLogin();
		});
	}
}
