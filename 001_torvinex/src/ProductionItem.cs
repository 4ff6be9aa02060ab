using System;

/// <summary>
/// The item a production building is making now: what it is and when it is done.
/// </summary>
public class ProductionItem
{
	private string id;
	private DateTime finishTime;

	public ProductionItem(string id, DateTime finishTime)
	{
		this.id = id;
		this.finishTime = finishTime;
	}

	public string GetId()
	{
		return id;
	}

	/// <summary>
	/// Whole seconds until the item is finished by server time, never below 0.
	/// </summary>
	public int GetSecondsRemaining()
	{
		double seconds = (finishTime - ServerTime.GetInstance().GetCurrentTime()).TotalSeconds;
		return seconds > 0 ? (int)Math.Ceiling(seconds) : 0;
	}
}
