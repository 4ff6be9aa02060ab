/*
 * Builds the request that enrolls in the contest whose id comes from the helper's template. Each
 * buildReq call also sends one analytics event with the player's clan name and honour points.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

/* Command for enrolling to an alliance contest.
 */
public class EnrollAllianceContestCommand : RpcCommand
{
    ContestHelper helper;

    public EnrollAllianceContestCommand (ContestHelper helper)
    {
        this.helper = helper;
    }

    public override BaseReq buildReq ()
    {
        Clan clan = GameManager.instance.profile.GetClan ();
        Analytics.TrackEvent (Analytics.ALLIANCE_CONTEST_ENROLLED, new Dictionary<string, object> { { "clan_name", clan.GetName () }, { "alliance_honor", clan.GetClanHonourPoints () } });
        return new BaseReq {
            type = ReqRepType.REQ_ENROLL_ALLIANCE_CONTEST,
            reqEnrollContest = new ReqEnrollContest () {
                contestId = helper.template.id
            }
        };
    }
}
