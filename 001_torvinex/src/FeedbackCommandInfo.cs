/// <summary>
/// What a player's problem report is about (FeedbackScreen.SendReport).
/// </summary>
public class FeedbackCommandInfo
{
	public enum EProblemReportType
	{
		General = 0,
		Ingame = 1,
		Login = 2
	}
}
