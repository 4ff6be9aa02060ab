using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A notification from the server stating that skill points have arrived, sent by an admin
/// </summary>
public class AdminSkillPointNotification : InGameNotification, QueuedNotification
{

	#region Private Variables

	int amount;

	#endregion

	#region Public Methods

	/// <summary>
	/// Get an instance from a specific transfer object.
	/// </summary>
	/// <param name="to">The transfer object.</param>
	/// <returns>The constructed InGameNotification.</returns>
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new AdminSkillPointNotification().PopulateFromTO(to);
	}

	#endregion

	#region Overrides

	/// <summary>
	/// Process this instance.
	/// </summary>
	/// <param name="isHistoric">Whether this notification is historic..</param>
	/// <returns>true if processed, false otherwise.</returns>
	public override bool Process(bool isHistoric)
	{
		// Deferred like the respec: points are added only after the player presses OK.
		return true;
	}

	/// <summary>
	/// Processes an admin skill point adjustment
	/// </summary>
	public override void ShowCanvasDialog()
	{
		// With admin skill point grants disabled the dialog is skipped and the points are never
		// added.
		if (!GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.AllowAdminGrantSkillPoints))
		{
			return;
		}
		Dictionary<string, string> args = new Dictionary<string, string>() { { "points", amount.ToString() } };
		// English fallback text used when the localised "AdminSkillPointReceived" string is
		// unavailable, e.g. "Received 5 skill points from admin".
		string fallback = "Received " + amount + " skill points from admin";
		string body = Lang.GetString("AdminSkillPointReceived", args, fallback);

		BasicDialogClosedHandle closeHandle = new BasicDialogClosedHandle((bool yes) =>
		    {
		        if (yes)
		        {
		            base.Process(false);
		        }
		    });
		BasicDialog.Show(body, Lang.GetString("DialogOKButton"), closeHandle, true);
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
	public new AdminSkillPointNotification PopulateFromTO(NotificationTO to)
	{
		// Throws if the transfer object lacks adminSkillPointsAdjustNotification.
		amount = to.adminSkillPointsAdjustNotification.amount;
		return this;
	}

	/// <summary>
	/// Processes the notification locally (no network involved)
	/// </summary>
	/// <param name="audit">The audit.</param>
	public override void processLocally(ProcessQueuedNotificationAuditChange audit)
	{
		// amount may be negative, in which case this lowers the available points.
		Profile.SkillPoints.SkillPointsAvailable += amount;
	}

	#endregion
}
