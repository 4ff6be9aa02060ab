/*
 * Asks the server to enroll the player in the personal tournament named by the helper's template
 * id. In mocked mode it replies at once with status 0 and a made-up room id.
 */
using System;
using com.torvinex.panda.proto;

/* Command for enrolling to a personal tournament.
 */
public class EnrollPersonalTournamentCommand : RpcCommand
{
    PersonalTournamentContestHelper helper;

    public EnrollPersonalTournamentCommand (PersonalTournamentContestHelper helper)
    {
        this.helper = helper;
    }

    public override BaseReq buildReq ()
	{
		var reqEnrollTournament = new ReqEnrollTournament();
		reqEnrollTournament.contestId = helper.template.id;

		return new BaseReq
		{
			type = ReqRepType.REQ_ENROLL_TOURNAMENT,
			reqEnrollTournament = reqEnrollTournament
		};
	}

	protected override void HandleMocked()
	{
		BaseResp baseResp = new BaseResp();
		RespEnrollTournament respEnrollTournament = new RespEnrollTournament();
		Random r = new Random();

		respEnrollTournament.status = 0;
		// The room id is this text followed by a non-negative random integer, so repeated mocked
		// enrollments usually get different rooms.
		respEnrollTournament.tournamentRoomId = "roomid"+r.Next();

		baseResp.respEnrollTournament = respEnrollTournament;
		this.onResponseSuccess(baseResp);
	}
}
