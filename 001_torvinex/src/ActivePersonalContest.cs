using System;
using System.Collections.Generic;

/// <summary>
/// The player's personal tournament: their room, and the rewards once it has ended.
/// </summary>
public class ActivePersonalContest : ActiveContest
{
	public string roomId;
	public bool rewarded;
	public List<string> rewardIds = new List<string>();

	/// <summary>
	/// A rewarded tournament is over; otherwise it runs until its entry closes.
	/// </summary>
	public override bool IsInProgress()
	{
		return !rewarded && base.IsInProgress();
	}

	public override DateTime GetEndTime()
	{
		// A personal tournament's entry end does not depend on the enrolment time.
		return helper.IsPersonalContest() ? helper.GetEntryEndTime(0) : helper.GetEndTime();
	}
}
