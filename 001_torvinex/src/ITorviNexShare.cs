/// <summary>
/// The platform's text sharing (TorviNexShare.Instance).
/// </summary>
public interface ITorviNexShare
{
	void ShareText(string message);

	void ShareText(string subject, string message);
}
