/// <summary>
/// The session's system messages; GameManager makes one per session (sysMsgManager). No message
/// source exists yet, so it holds no members.
/// </summary>
public class SystemMessageManager
{
}
