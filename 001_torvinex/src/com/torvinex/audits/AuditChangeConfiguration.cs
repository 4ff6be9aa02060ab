namespace com.torvinex.audits
{
	/// <summary>
	/// Timing of the audit manager; GameManager.ApplyCommsCmsConfig fills it from the game config.
	/// </summary>
	public class AuditChangeConfiguration
	{
		// Queued changes wait at most this long before they are sent together.
		public float auditTimeFrameSecs = 1f;

		// While polling, the server is asked for news (an empty batch) after this long without a send.
		public float updateActivityFrameSeconds = 10f;
	}
}
