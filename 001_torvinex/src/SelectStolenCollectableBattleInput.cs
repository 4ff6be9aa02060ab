/*
 * Carries the attacker's choice of collectable: applied locally it selects that collectable in the
 * battle, and sent to the server it becomes a select-collectable input with the same id.
 */
using com.torvinex.panda.proto;

/// <summary>
/// The attacker picks which collectable to steal from the defender.
/// </summary>
public class SelectStolenCollectableBattleInput : BattleInput
{
	public string collectableId;

	/// <summary>
	/// The id is stored as given; null is not checked here.
	/// </summary>
	public SelectStolenCollectableBattleInput(string collectableId)
	{
		this.collectableId = collectableId;
	}

	public override bool InputToBattle(BattleManager battle)
	{
		battle.SelectStolenCollectable(collectableId);
		return true;
	}

	public override BattleInputTO PopulateToTransferObject()
	{
		BattleInputTO battleInputTO = new BattleInputTO();
		SelectCollectableTO select = new SelectCollectableTO();
		select.collectableId = collectableId;
		battleInputTO.selectCollectable = select;
		battleInputTO.type = BattleInputTypeTO.SELECT_COLLECTABLE;
		return battleInputTO;
	}
}
