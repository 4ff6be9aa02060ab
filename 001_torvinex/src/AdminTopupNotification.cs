using com.torvinex.panda.proto;

/// <summary>
/// A notification from the server stating that cash has arrived, sent by an admin
/// </summary>
public class AdminTopupNotification : ResourceTopupNotification
{

	#region Public Methods

	/// <summary>
	/// Get an instance from a specific transfer object.
	/// </summary>
	/// <param name="to">The transfer object.</param>
	/// <returns>The constructed InGameNotification.</returns>
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new AdminTopupNotification().PopulateFromTO(to);
	}

	#endregion

	#region Overrides

	/// <summary>
	/// Show the topup amount.
	/// </summary>
	public override void ShowCanvasDialog()
	{
		string topup = ResourceTypesUtil.GetLocalizedResourceAmount(type, amount);
		UnityEngine.Debug.Log("autoConsume: "+autoConsume);
		System.Collections.Generic.Dictionary<string, string> args = new System.Collections.Generic.Dictionary<string, string>() { { "topup", topup } };
		string fallback = "Received " + topup + " from admin";
		string body = Lang.GetString("AdminTopupReceived", args, fallback);
		BasicDialog.Show(body);
	}

	/// <summary>
	/// A SS to determine if the dialog should be queued for display. It should be queued if the file is not historic.
	/// </summary>
	/// <param name="isHistoric">true if historic, false otherwise.</param>
	/// <returns>true if we should queue, false otherwise.</returns>
	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		// Shows the dialog even for historic notifications when the notification is newer than the
		// player's last activity, so grants made while offline are still announced.
		if (Profile != null && Profile.lastActiveTime <= TimestampMs)
		{
			return true;
		}

		return !isHistoric;
	}

	protected override string getRewardSourceForAnalytics()
	{
		return "AdminTopup";
	}

	#endregion
}
