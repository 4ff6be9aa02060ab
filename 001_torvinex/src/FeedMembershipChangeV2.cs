/*
 * Reacts to a membership change for the player or a clan mate, then starts a claim. For the
 * player's own change, Process joins the clan when the status is active. When it is voted_out,
 * Process sets a voted-out toast text and leaves the clan; when it is rejected, it sets a
 * rejection toast text. For another member of the player's current clan, it refreshes the clan. It
 * does this for historic and live batches alike, always calls StartClaim and keeps the item. The
 * item has no sidebar view and does not count toward the rooster.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class FeedMembershipChangeV2 : BaseMessageNotificationItem
{
    private MembershipTO membership;
    private string toasterMessage;
    public FeedMembershipChangeV2()
    {
    }

    public static BaseFeedItem CreateFromNotification(NotificationTO to)
    {
        FeedMembershipChangeV2 bfi = new FeedMembershipChangeV2
        {
            membership = to.membershipChange
        };
        return bfi;
    }

    public override bool Process(bool isHistoric)
    {
        Logger.DebugCh("clans", "membership updated", membership.clide, membership.clanName, membership.status);
        if (membership.clide == GameManager.instance.profile.clide)
        {
            // for the member that changed membership
            if (membership.status == MembershipStatus.active)
            {
                ClanHandler.GetInstance().JoinClan(membership.membershipID, membership.clanId, membership.clanName, null);
            }
            else if (membership.status == MembershipStatus.voted_out)
            {
                Dictionary<string, string> replacementParams = new Dictionary<string, string>();
                replacementParams["clanname"] = membership.clanName;
                toasterMessage = Lang.GetString("VotedOutOfClanAlert", replacementParams);

                GameManager.instance.profile.LeaveClan();
            }
            else if (membership.status == MembershipStatus.rejected)
            {
                Dictionary<string, string> replacementParams = new Dictionary<string, string>();
                replacementParams["clanname"] = membership.clanName;
                toasterMessage = Lang.GetString("ClanMembershipRejected", replacementParams);
            }
        }
        else if (GameManager.instance.profile.GetClan() != null &&
            membership.clanId == GameManager.instance.profile.GetClan().clanId)
        {
            // someone else in your clan changed membership
            GameManager.instance.profile.RefreshClan();
        }
        
        StartClaim();
        return true;
    }

    public override bool CountsTowardsRooster()
    {
        return false;
    }

    public override bool ShouldQueueForCanvasDialog(bool isHistoric)
    {
        // A toast is queued only for voted_out and rejected, the two statuses that set
        // toasterMessage.
        return toasterMessage != null;
    }

    public override void ShowCanvasDialog()
    {
        AlertToast.AddToRootUI(toasterMessage);
    }

    public override GameObject CreateSideBarUi(GameObject parentUi)
    {
        return null;
    }
}
