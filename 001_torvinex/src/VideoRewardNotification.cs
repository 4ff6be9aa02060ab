/*
 * Carries a reward id from a video-reward transfer object. When its dialog is shown, it records
 * the claimed prize on the profile and opens the matching prize panel. processLocally does
 * nothing, so the profile update happens in the dialog step.
 */
using com.torvinex.panda.proto;
using System.Collections.Generic;

public class VideoRewardNotification : InGameNotification
{
	private string rewardId;
	
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new VideoRewardNotification().PopulateFromTO(to);
	}
	
	public VideoRewardNotification PopulateFromTO(NotificationTO to)
	{
        rewardId = to.videoReward.rewardId;

		Logger.DebugCh ("Fyber", "VideoRewardNotification PopulateFromTO");	

		return this;
	}

	public override void ShowCanvasDialog()
	{
        GachaDialog();
	}

    private void GachaDialog()
    {
        VideoGachaTemplate videoGachaTemplate = GameManager.instance.gameConfig.videoGacha;
        UserProfile profile = GameManager.instance.profile;
        if(profile!=null)
        {
            // The prize is recorded before the template search, so it is recorded even when no
            // template matches.
            profile.UpdateGachaClaimPrize(videoGachaTemplate.gachaRewardGroupId, rewardId);
        }
        // Only a template matching both the video gacha group id and the reward id counts. The
        // first match gets an analytics event and the panel, and the loop stops. With no match, no
        // panel appears.
        foreach (GachaRewardTemplate gachaRewardTemplate in GameManager.instance.gameConfig.gachaRewards)
        {
            if (gachaRewardTemplate.gachaId == videoGachaTemplate.gachaRewardGroupId && gachaRewardTemplate.id == rewardId)
            {
                Dictionary<string,object> dataParams = new Dictionary<string, object>();
                // Example: gachaId "g1" and rewardObject "gem" give "g1_gem".
                dataParams["ItemID"] = gachaRewardTemplate.gachaId+"_"+gachaRewardTemplate.rewardObject;
                dataParams["Quantity"] = gachaRewardTemplate.rewardQuantity;
                Analytics.TrackEvent("Fyber.VideoGachaClaim", dataParams);

                GachaPrizePanel.AddToRootUI(videoGachaTemplate, gachaRewardTemplate);
                break;
            }
        }
    }

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return true;
	}

	public override void processLocally(ProcessQueuedNotificationAuditChange audit)
	{
	}
}
