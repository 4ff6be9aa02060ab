/*
 * Reacts to a membership change for the player or a clan mate. Process runs the same way for
 * historic and live batches. For the player's own change, it joins the clan, or leaves it and sets
 * a toast text, or sets a rejection toast text. For another member of the player's current clan,
 * it refreshes the clan. Items are kept but have no sidebar view and do not count toward the
 * rooster; a dialog is queued only when a toast text was set.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class FeedMembershipChange : BaseFeedItem
{
    private MembershipTO membership;
    private string toasterMessage;
    public FeedMembershipChange()
    {

    }

    public static BaseFeedItem CreateFromNotification(NotificationTO to)
    {
        FeedMembershipChange bfi = new FeedMembershipChange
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
                // The clan name fills the clanname placeholder of the localized string.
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
        else if (GameManager.instance.profile.GetClan() != null && membership.clanId == GameManager.instance.profile.GetClan().clanId)
        {
            // someone else in your clan changed membership
            GameManager.instance.profile.RefreshClan();
        }
        return true;
    }

    public override bool CountsTowardsRooster()
    {
        return false;
    }

    public override bool ShouldQueueForCanvasDialog(bool isHistoric)
    {
        // Statuses other than voted_out and rejected leave toasterMessage null, so no toast is
        // queued.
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
