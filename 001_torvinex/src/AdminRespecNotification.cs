using com.torvinex.panda.proto;

/// <summary>
/// A notification from the server stating that our player has been admin respec'd (i.e, all of their credits and skill points have been resetted)
/// </summary>
public class AdminRespecNotification : InGameNotification, QueuedNotification
{

	#region Public Methods

	/// <summary>
	/// Get an instance from a specific transfer object.
	/// </summary>
	/// <param name="to">The transfer object.</param>
	/// <returns>The constructed InGameNotification.</returns>
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new AdminRespecNotification().PopulateFromTO(to);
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
		// Overrides the base Process without calling it, so the respec is only applied once the
		// player confirms the dialog below.
		return true;
	}

	/// <summary>
	/// Processes an admin respec
	/// </summary>
	public override void ShowCanvasDialog()
	{
		// With skill point resets disabled no dialog shows and base.Process never runs, so the
		// respec is not applied.
		if (!GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.AllowSkillPointResets))
		{
			return;
		}

		string body = Lang.GetString("AdminRespecReceived");

		BasicDialogClosedHandle closeHandle = new BasicDialogClosedHandle((bool yes) =>
		    {
		        if (yes)
		        {
		            // Runs the base processing, which executes the queued-notification command and
		            // through it processLocally; historic is passed as false.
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
	public new AdminRespecNotification PopulateFromTO(NotificationTO to)
	{
		return this;
	}

	/// <summary>
	/// Processes the notification locally (no network involved)
	/// </summary>
	/// <param name="audit">The audit.</param>
	public override void processLocally(ProcessQueuedNotificationAuditChange audit)
	{
		// Resets the profile's skill points; runs only through the command started by
		// base.Process.
		GameManager.instance.profile.SkillPoints.ResetSkillPoints();
	}

	#endregion
}
