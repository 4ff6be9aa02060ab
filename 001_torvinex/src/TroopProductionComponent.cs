/// <summary>
/// A barracks: produces troops; each finished troop is reported to the server.
/// </summary>
public class TroopProductionComponent : ProductionComponent
{
	protected override int GetProductionSeconds(string troopType)
	{
		int level = GameManager.instance.profile.GetTroopTypeUpgradeLevel(troopType);
		TroopTemplate template = GameManager.instance.gameConfig.FindTroopByTypeAndLevel(troopType, level);
		return template != null ? template.trainingTimeSec : 0;
	}

	protected override void OnItemFinished(string troopType)
	{
		new FinishTrainingTroopCommand(parent.GetId(), troopType, () => GameManager.instance.profile.AddTroop(troopType, 1)).execute();
	}
}
