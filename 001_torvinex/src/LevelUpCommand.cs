/*
 * Levels the given profile up locally, then records the resulting XP in a level-up audit change.
 */
using com.torvinex.panda.proto;

public class LevelUpCommand : AuditChangeCommand
{
	private UserProfile profile;
	
	public LevelUpCommand(UserProfile profile)
	{
		this.profile = profile;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		profile.Level.LevelUp();
		
		var payload = new LevelUpAuditChange();
		// Read after LevelUp, so the payload carries the XP the profile holds once the level
		// change is applied.
		payload.initialXP = profile.Level.XP;
		
		baseAuditChange.type = AuditChangeType.LEVEL_UP;
		baseAuditChange.levelUp = payload;
	}
}
