/// <summary>
/// A troop, spell or hero unit template: the entity part in to plus the troop's own values.
/// </summary>
public class TroopTemplate : EntityTemplate
{
	/// <summary>
	/// 1 for a spell, 0 for a troop.
	/// </summary>
	public int isSpell;
	/// <summary>
	/// Room the troop takes in the camps.
	/// </summary>
	public int spaceUsed;
	public int trainingTimeSec;
	/// <summary>
	/// Scales how far the troop is thrown when it dies.
	/// </summary>
	public float knockbackMultiplier;

	public TroopTemplate(com.torvinex.panda.proto.EntityTemplateTo to, int isSpell, int spaceUsed, int trainingTimeSec, float knockbackMultiplier)
	{
		CopyEntityFrom(to);
		this.isSpell = isSpell;
		this.spaceUsed = spaceUsed;
		this.trainingTimeSec = trainingTimeSec;
		this.knockbackMultiplier = knockbackMultiplier;
	}

	protected override float GetScaleForThisEntityType()
	{
		return BuildingTemplate.ScaleOrOne(GameManager.instance.gameConfig.globalSettings.characterScaleFactor);
	}
}
