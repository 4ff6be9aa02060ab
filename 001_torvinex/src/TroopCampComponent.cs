using System;
using com.torvinex.panda.proto;

/// <summary>
/// A bonus troop camp: after its troops are used in a battle it cools down for the template's
/// cooldownDurationSeconds; the cooldown can be skipped for premium currency.
/// </summary>
public class TroopCampComponent : TileEntityComponent
{
	public DateTime cooldownFinishTime = DateTime.MinValue;

	public void StartCooldown()
	{
		BuildingTemplate bt = parent.template as BuildingTemplate;
		cooldownFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(bt.bto.cooldownDurationSeconds);
	}

	/// <summary>
	/// The premium price of the time left, scaled by the camp skip factor (1 when unset).
	/// </summary>
	public Cost GetCostForTimeSkipCooldown()
	{
		int secondsLeft = Math.Max(0, (int)(cooldownFinishTime - ServerTime.GetInstance().GetCurrentTime()).TotalSeconds);
		float factor = GameManager.instance.gameConfig.globalSettings.campCooldownSkipCostFactor;
		if (factor <= 0)
		{
			factor = 1f;
		}
		int amount = secondsLeft > 0 ? (int)Math.Ceiling(TimeCostAlgorithm.GetCostForTime(secondsLeft) * factor) : 0;
		return new Cost(amount, ResourceTypes.Premium);
	}

	public void SkipCooldown()
	{
		new SkipCampCooldownCommand(parent, GetCostForTimeSkipCooldown()).execute();
	}

	/// <summary>
	/// Called by SkipCampCooldownCommand: pays and ends the cooldown.
	/// </summary>
	public void DoSkipCooldown(Cost cost)
	{
		GameManager.instance.profile.SpendResource(cost);
		cooldownFinishTime = DateTime.MinValue;
		parent.StateChanged();
	}

	public override void PopulateFromTransferObject(BuildingTO to)
	{
		cooldownFinishTime = to.cooldownFinishTime > 0 ? DateUtils.UnixTimeStampToDateTime(to.cooldownFinishTime) : DateTime.MinValue;
	}

	public override BuildingTO PopulateToTransferObject(BuildingTO to)
	{
		to.cooldownFinishTime = cooldownFinishTime != DateTime.MinValue ? DateUtils.DateTimeToUnixMSTimestamp(cooldownFinishTime) : 0;
		return to;
	}
}
