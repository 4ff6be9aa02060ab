using com.torvinex.panda.proto;

/// <summary>
/// A hero the player owns: its type, level and the times its healing and upgrading end (Unix ms,
/// 0 when not running).
/// </summary>
public class OwnedHero
{
	public string type;
	public int level;
	public long rechargeFinishTime;
	public long upgradeFinishTime;

	public OwnedHero(HeroTO to)
	{
		type = to.type;
		level = to.level;
		rechargeFinishTime = to.rechargeFinishTime;
		upgradeFinishTime = to.upgradeFinishTime;
	}

	public HeroTO ToTransferObject()
	{
		return new HeroTO { type = type, level = level, rechargeFinishTime = rechargeFinishTime, upgradeFinishTime = upgradeFinishTime };
	}

	public string GetHeroType()
	{
		return type;
	}

	/// <summary>
	/// The id of the config's hero template for this type and level, or type + level when the
	/// config has none.
	/// </summary>
	public string GetHeroId()
	{
		HeroTemplate template = GameManager.instance.gameConfig.heroes.Find(h => h.heroType == type && h.heroLevel == level);
		return template != null ? template.id : type + level;
	}

	/// <summary>
	/// Healing is paid for: the hero is ready at once.
	/// </summary>
	public void DoPayToSkipHeal()
	{
		rechargeFinishTime = 0;
	}

	/// <summary>
	/// The running upgrade is paid for: the hero reaches the next level at once. Without a running
	/// upgrade nothing changes.
	/// </summary>
	public void DoPayToSkipUpgrade()
	{
		if (upgradeFinishTime > 0)
		{
			level++;
			upgradeFinishTime = 0;
		}
	}
}
