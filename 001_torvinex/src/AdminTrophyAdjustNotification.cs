using com.torvinex.panda.proto;

/// <summary>
/// A notification from the server stating that trophies have arrived, sent by an admin
/// </summary>
public class AdminTrophyAdjustNotification : InGameNotification, QueuedNotification
{

	public int amount;

	#region Public Methods

	/// <summary>
	/// Get an instance from a specific transfer object.
	/// </summary>
	/// <param name="to">The transfer object.</param>
	/// <returns>The constructed InGameNotification.</returns>
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new AdminTrophyAdjustNotification().PopulateFromTO(to);
	}

	#endregion

	#region Overrides

	/// <summary>
	/// Show the topup amount.
	/// </summary>
	public override void ShowCanvasDialog()
	{
		// The amount is shown as a plain number plus honour text, e.g. "50 <honor>"; the admin
		// top-up localisation key is reused.
		string topup = amount.ToString() + " " + GameConfig.GetHonorText();
		System.Collections.Generic.Dictionary<string, string> args = new System.Collections.Generic.Dictionary<string, string>() { { "topup", topup } };
		string fallback = "Received " + topup + " from admin";
		string body = Lang.GetString("AdminTopupReceived", args, fallback);
		BasicDialog.Show(body);
	}

	/// <summary>
	/// A SS to determine if the dialog should be queued for display. It is always queued.
	/// </summary>
	/// <param name="isHistoric">true if historic, false otherwise.</param>
	/// <returns>true if we should queue, false otherwise.</returns>
	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return true;
	}

	#endregion

	#region Protected / Private Methods

	/// <summary>
	/// Initial population based on a transfer object.
	/// </summary>
	/// <param name="to">The transfer object to use.</param>
	/// <returns>The populated notification.</returns>
	public new AdminTrophyAdjustNotification PopulateFromTO(NotificationTO to)
	{
		// Throws if the transfer object lacks adminTrophyAdjustNotification.
		this.amount = to.adminTrophyAdjustNotification.trophies;
		return this;
	}


	/// <summary>
	/// Gets the type of the audit change.
	/// </summary>
	/// <returns>The audit change.</returns>
	public override AuditChangeType getAuditChangeType()
	{
		return AuditChangeType.DEVELOPER_API_TROPHY_ADJUSTMENT;
	}

	/// <summary>
	/// Processes the notification locally (no network involved)
	/// </summary>
	/// <param name="audit">The audit.</param>
	public override void processLocally(ProcessQueuedNotificationAuditChange audit)
	{
		// Honour is added unclamped; a negative amount reduces it and may take it below zero.
		Profile.honour += amount;
	}

	#endregion
}
