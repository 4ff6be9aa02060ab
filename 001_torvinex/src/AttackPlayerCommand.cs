/*
 * Requests an attack on another player, identified by clide, along with a sequence time string. It
 * goes through AuthRequiredCommand rather than the audit path.
 */
using com.torvinex.panda.proto;

public class AttackPlayerCommand : AuthRequiredCommand
{
	private string victimClide;
	private string sequenceTime;
	
	public AttackPlayerCommand (string victimClide, string sequenceTime)
	{
		this.victimClide = victimClide;
		this.sequenceTime = sequenceTime;
	}

	public override void execute()
	{
		base.execute();
	}
	
	public override BaseReq buildReq()
	{
		ReqAttackPlayer attackPlayer = new ReqAttackPlayer();
		// The victim's clide is sent in the request's plain clide field.
		attackPlayer.clide = victimClide;
		attackPlayer.sequenceTime = sequenceTime;
		
		BaseReq baseReq = new BaseReq();
		baseReq.type = ReqRepType.ATTACK_PLAYER_REQ_REP;
		baseReq.reqAttackPlayer = attackPlayer;
		
		return baseReq;
	}
}
