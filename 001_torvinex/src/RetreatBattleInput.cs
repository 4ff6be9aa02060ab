/*
 * Applies a retreat to the battle and sends it to the server as an end-battle input stamped with
 * the input's frame number.
 */
using com.torvinex.panda.proto;

/// <summary>
/// The attacker ends the battle early.
/// </summary>
public class RetreatBattleInput : BattleInput
{
	public override bool InputToBattle(BattleManager battle)
	{
		battle.Retreat();
		return true;
	}

	public override BattleInputTO PopulateToTransferObject()
	{
		BattleInputTO battleInputTO = new BattleInputTO();
		EndBattleTO endBattle = new EndBattleTO();
		// frameNumber is inherited from BattleInput.
		endBattle.frameNumber = this.frameNumber;
		battleInputTO.endBattle = endBattle;
		battleInputTO.type = BattleInputTypeTO.END_BATTLE;
		return battleInputTO;
	}
}
