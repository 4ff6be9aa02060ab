using System;
using com.torvinex.panda.proto;

/// <summary>
/// The contest the player's clan is enrolled in, with its score.
/// </summary>
public class ActiveAllianceContest : ActiveContest
{
	public ContestTO contest;

	public ActiveAllianceContest(ContestTO contest)
	{
		this.contest = contest;
		helper = GameManager.instance.gameConfig.GetContestHelper(contest.contestId);
	}

	/// <summary>
	/// The clan plays until the server's end time, else its entry end.
	/// </summary>
	public override DateTime GetEndTime()
	{
		if (contest.endTime > 0)
		{
			return DateUtils.UnixTimeStampToDateTime(contest.endTime);
		}
		return helper.GetEntryEndTime(contest.enrollTime);
	}
}
