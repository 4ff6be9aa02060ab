using com.torvinex.panda.proto;

/// <summary>
/// Everything GameManager.startBattle needs: the defender's and attacker's states and the terms
/// the server set for the attack.
/// </summary>
public class StartBattleData
{
	public PlayerStateTO defender;
	public PlayerStateTO attacker;
	public bool isSnapshot;
	public bool isGhost;
	public bool validation;
	public string collectionId;
	public string territoryNodeId;
	public int honourGain;
	public int honourLoss;
	public int warPointsGain;
	public int warPointsLoss;
	public int warPointsBonus;
	public int attackerMaximumSkillXpGain;
	public float ltRatio;
	public float ltCushion;
	public int attackPower;
	public int defencePower;

	public StartBattleData(PlayerStateTO defender, PlayerStateTO attacker)
	{
		this.defender = defender;
		this.attacker = attacker;
	}

	/// <summary>
	/// The terms of an opponent found by the server.
	/// </summary>
	public StartBattleData(PlayerRivalTO rival, PlayerStateTO attacker) : this(rival.playerState, attacker)
	{
		isGhost = rival.ghost;
		validation = rival.validation;
		honourGain = rival.attackerHonourGain;
		honourLoss = rival.attackerhonourLoss;
		warPointsGain = rival.attackerWarPointGain;
		warPointsLoss = rival.attackerWarPointLoss;
		ltRatio = rival.ltRatio;
		ltCushion = rival.ltCushion;
		attackPower = (int)rival.attackPower;
		defencePower = (int)rival.defencePower;
	}
}
