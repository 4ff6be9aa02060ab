/*
 * A marker input that serializes as BATTLE_INTERVAL with status true and reports success without
 * touching the battle.
 */
using com.torvinex.panda.proto;

public class BattleIntervalInput : BattleInput
{
	public override BattleInputTO PopulateToTransferObject()
	{
		BattleInputTO battleInputTO = new BattleInputTO();
		BattleIntervalInputTO battleIntervalInput = new BattleIntervalInputTO();
		battleIntervalInput.status = true;
		battleInputTO.intervalInput = battleIntervalInput;
		battleInputTO.type = BattleInputTypeTO.BATTLE_INTERVAL;
		return battleInputTO;
	}

	public override bool InputToBattle(BattleManager battle)
	{
		return true;
	}
}
