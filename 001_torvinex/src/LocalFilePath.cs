/// <summary>
/// Where the game config is kept: the cached copy on disk and the copy bundled with the game
/// (LiveLocalFilePath).
/// </summary>
public interface LocalFilePath
{
	string GetLocalConfigFilePath();

	byte[] GetConfigFromResource();
}
