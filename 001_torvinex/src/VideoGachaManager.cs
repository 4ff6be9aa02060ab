using com.torvinex.panda.proto;

/// <summary>
/// The video gacha (a reward for watching a video, granted by the server as a REWARD_VIDEO
/// notification). Init picks up the config's video gacha once its video service is registered.
/// </summary>
public class VideoGachaManager
{
	public void Init()
	{
		VideoGachaTemplate template = GameManager.instance.gameConfig.videoGacha;
		if (template == null || string.IsNullOrEmpty(template.gachaRewardGroupId))
		{
			Logger.WarnCh("VideoGacha", "No video gacha in the game config");
			return;
		}
		Logger.InfoCh("VideoGacha", "Video gacha ready, reward group " + template.gachaRewardGroupId);
	}
}
