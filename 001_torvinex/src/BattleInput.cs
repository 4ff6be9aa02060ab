/*
 * A base battle input that applies nothing, returns false and serializes to an empty transfer
 * object.
 */
using com.torvinex.panda.proto;

public class BattleInput
{
	public int frameNumber;

	public virtual bool InputToBattle(BattleManager battle)
	{
		return false;
	}

	public virtual BattleInputTO PopulateToTransferObject()
	{
		return new BattleInputTO();
	}
}
