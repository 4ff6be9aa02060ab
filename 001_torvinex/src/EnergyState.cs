using System;
using com.torvinex.panda.proto;

/// <summary>
/// The player's energy for territory war battles. It refills by the template's rechargeNumber
/// every rechargeTimeSeconds from rechargeStartTime (Unix ms) up to maxCount, and a battle spends
/// spendingNumber.
/// </summary>
public class EnergyState
{
	public string id;
	public int quantity;
	public long rechargeStartTime;
	public string warId;

	public EnergyState(EnergyStateTO to)
	{
		id = to.id;
		quantity = to.quantity;
		rechargeStartTime = to.rechargeStartTime;
		warId = to.warId;
	}

	public EnergyStateTO CreateTo()
	{
		return new EnergyStateTO { id = id, quantity = quantity, rechargeStartTime = rechargeStartTime, warId = warId };
	}

	/// <summary>
	/// The config template named by id, or null.
	/// </summary>
	public EnergyTemplate GetTemplate()
	{
		return GameManager.instance.gameConfig.energy.Find(e => e.id == id);
	}

	private long RechargePeriodMs(EnergyTemplate template)
	{
		return template.rechargeTimeSeconds * 1000L;
	}

	private long Now()
	{
		return ServerTime.GetInstance().GetCurrentTimeLong();
	}

	/// <summary>
	/// True when below the maximum and at least one recharge period has passed.
	/// </summary>
	public bool CanRecharge()
	{
		EnergyTemplate template = GetTemplate();
		if (template == null || quantity >= template.maxCount || RechargePeriodMs(template) <= 0)
		{
			return false;
		}
		return Now() - rechargeStartTime >= RechargePeriodMs(template);
	}

	/// <summary>
	/// Adds the energy of every whole period passed, up to the maximum; the start time moves on
	/// by those periods, so a part-period already waited keeps counting.
	/// </summary>
	public void ApplyRecharge()
	{
		EnergyTemplate template = GetTemplate();
		if (template == null || RechargePeriodMs(template) <= 0)
		{
			return;
		}
		long periods = (Now() - rechargeStartTime) / RechargePeriodMs(template);
		if (periods <= 0)
		{
			return;
		}
		quantity = (int)Math.Min(template.maxCount, quantity + periods * template.rechargeNumber);
		rechargeStartTime += periods * RechargePeriodMs(template);
	}

	public bool HasEnoughToSpend()
	{
		EnergyTemplate template = GetTemplate();
		return template != null && quantity >= template.spendingNumber;
	}

	/// <summary>
	/// Spends one battle's energy for the war; a full store starts recharging from now.
	/// </summary>
	public void Spend(string forWarId)
	{
		EnergyTemplate template = GetTemplate();
		if (template == null)
		{
			return;
		}
		if (quantity >= template.maxCount)
		{
			rechargeStartTime = Now();
		}
		quantity = Math.Max(0, quantity - template.spendingNumber);
		warId = forWarId;
	}

	/// <summary>
	/// Time until the next recharge adds energy; zero when full or unknown.
	/// </summary>
	public TimeSpan GetTimeUntilMore()
	{
		EnergyTemplate template = GetTemplate();
		if (template == null || quantity >= template.maxCount)
		{
			return TimeSpan.Zero;
		}
		long remaining = RechargePeriodMs(template) - (Now() - rechargeStartTime);
		return TimeSpan.FromMilliseconds(Math.Max(0, remaining));
	}

	/// <summary>
	/// Time until the energy is full; zero when full or unknown.
	/// </summary>
	public TimeSpan GetTimeUntilFull()
	{
		EnergyTemplate template = GetTemplate();
		if (template == null || quantity >= template.maxCount || template.rechargeNumber <= 0)
		{
			return TimeSpan.Zero;
		}
		int periodsNeeded = (template.maxCount - quantity + template.rechargeNumber - 1) / template.rechargeNumber;
		long remaining = periodsNeeded * RechargePeriodMs(template) - (Now() - rechargeStartTime);
		return TimeSpan.FromMilliseconds(Math.Max(0, remaining));
	}
}
