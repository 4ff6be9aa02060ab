using com.torvinex.panda.proto;

/// <summary>
/// A notification from the server stating that our player has been forced respec'd due to perks version mismatch
/// </summary>
public class ForcedRespecDueToPerksVersionMismatchNotification : InGameNotification, QueuedNotification
{

	#region Public Methods

	/// <summary>
	/// Get an instance from a specific transfer object.
	/// </summary>
	/// <param name="to">The transfer object.</param>
	/// <returns>The constructed InGameNotification.</returns>
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new ForcedRespecDueToPerksVersionMismatchNotification().PopulateFromTO(to);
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
		// Applied through base.Process only after confirmation; processLocally does nothing, so
		// the respec itself must already have happened elsewhere.
		return true;
	}

	/// <summary>
	/// Processes a forced respec due to perks version mismatch
	/// </summary>
	public override void ShowCanvasDialog()
	{
		if (!GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.AllowSkillPointResets))
		{
			return;
		}

		string body = Lang.GetString("RespecDueToPerksVersionMismatch");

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
	public new ForcedRespecDueToPerksVersionMismatchNotification PopulateFromTO(NotificationTO to)
	{
		// The versions are read only for logging; nothing else uses them.
		var oldVersion = to.forcedRespecDueToPerksVersionMismatchNotification.oldVersion;
		var newVersion = to.forcedRespecDueToPerksVersionMismatchNotification.newVersion;
		var messageToLog = StringUtils.CreateString("ForcedRespecDueToPerksVersionMismatch", "ForcedRespecDueToPerksVersionMismatc oldVersion: ", oldVersion.ToString(), ", newVersion: ", newVersion.ToString());
		Logger.DebugCh ("PersonalPerk", messageToLog);
		return this;
	}

	/// <summary>
	/// Processes the notification locally (no network involved)
	/// </summary>
	/// <param name="audit">The audit.</param>
	public override void processLocally(ProcessQueuedNotificationAuditChange audit)
	{
	}

	#endregion
}
