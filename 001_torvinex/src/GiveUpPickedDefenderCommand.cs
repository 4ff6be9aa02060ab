/*
 * Records giving up a picked defender as an audit change by tagging the base change with its type
 * and filling the payload with the defender's clide. No local state is changed here.
 */
using com.torvinex.panda.proto;

public class GiveUpPickedDefenderCommand : AuditChangeCommand
{
	private string defenderClide;

	public GiveUpPickedDefenderCommand(string defenderClide)
	{
		this.defenderClide = defenderClide;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		var payload = new GiveUpPickedDefenderAuditChange();
		payload.defenderClide = defenderClide;
		baseAuditChange.type = AuditChangeType.GIVE_UP_PICKED_DEFENDER;
		baseAuditChange.giveUpPickedDefender = payload;
	}
}
