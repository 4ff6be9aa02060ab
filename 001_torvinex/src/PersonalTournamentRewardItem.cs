using com.torvinex.panda.proto;

/// <summary>
/// A personal tournament has started: contest states are refreshed and a live start shows as a toast.
/// </summary>
public class PersonalTournamentRewardItem : ToastFeedItem
{
	public PersonalTournamentRewardItem() : base("PersonalTournamentStarted", true)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new PersonalTournamentRewardItem();
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (!isHistoric)
		{
			ContestHelper.TriggerStatusUpdated();
		}
		return true;
	}
}
