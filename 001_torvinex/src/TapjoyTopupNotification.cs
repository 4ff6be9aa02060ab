using System.Collections.Generic;
using System.Text;
using com.torvinex.panda.proto;

/// <summary>
/// A notification from the server stating that cash has arrived, through Tapjoy
/// </summary>
public class TapjoyTopupNotification : ResourceTopupNotification
{
	#region Public Methods

	/// <summary>
	/// Get an instance from a specific transfer object.
	/// </summary>
	/// <param name="to">The transfer object.</param>
	/// <returns>The constructed InGameNotification.</returns>
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new TapjoyTopupNotification().PopulateFromTO(to);
	}

	#endregion

	#region Overrides

	/// <summary>
	/// Show the topup amount.
	/// </summary>
	public override void ShowCanvasDialog()
	{
		string topup = ResourceTypesUtil.GetLocalizedResourceAmount(type, amount);
		System.Collections.Generic.Dictionary<string, string> args = new System.Collections.Generic.Dictionary<string, string>() { { "topup", topup } };
		string fallback = "Received " + topup + " from tapjoy";
		string body = Lang.GetString("TapjoyTopupReceived", args, fallback);
		BasicDialog.Show(body);
	}

	protected override string getRewardSourceForAnalytics()
	{
		return "TapjoyTopup";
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
}
