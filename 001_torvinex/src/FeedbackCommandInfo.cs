/// <summary>
/// What a player's problem report is about (FeedbackScreen.SendReport).
/// </summary>
public class FeedbackCommandInfo
{
	public enum EProblemReportType
	{
		Ingame = 1,
		Login = 2
	}
}
