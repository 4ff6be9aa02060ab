using System;

/// <summary>
/// A contest the player (or their clan) is enrolled in.
/// </summary>
public abstract class ActiveContest
{
	public ContestHelper helper;

	/// <summary>
	/// The player's enrolment: their personal tournament, else their clan's contest; null if none.
	/// </summary>
	public static ActiveContest GetActiveEnrollment()
	{
		UserProfile profile = GameManager.instance.profile;
		if (profile == null)
		{
			return null;
		}
		if (profile.activePersonalContest != null)
		{
			return profile.activePersonalContest;
		}
		Clan clan = profile.GetClan();
		return clan != null ? clan.ActiveContest : null;
	}

	/// <summary>
	/// Until the contest ends for this enrolment.
	/// </summary>
	public virtual bool IsInProgress()
	{
		if (helper == null)
		{
			return false;
		}
		DateTime now = ServerTime.GetInstance().GetCurrentTime();
		return helper.GetRegistrationStartTime() <= now && now < GetEndTime();
	}

	public virtual DateTime GetEndTime()
	{
		return helper.GetEndTime();
	}
}
