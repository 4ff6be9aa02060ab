using com.torvinex.panda.proto;
/*
 * This command tells the server that the current player wants to join the next season's
 * leagues after the current season ends.
*/

public class EnrollLeagueCommand : AuditChangeCommand {
	public EnrollLeagueCommand ()
	{
	}

	/// <summary>
	/// The change carries no fields; the audit type alone tells the server the player wants next
	/// season's leagues.
	/// </summary>
	public override void executeAndPopulateAuditForRemote (BaseAuditChange baseAuditChange) {

		EnrollLeagueAuditChange change = new EnrollLeagueAuditChange ();
		baseAuditChange.type = AuditChangeType.ENROLL_LEAGUE;
		baseAuditChange.enrollLeague = change;
	}
}
