/*
 * Carries a clan XP change from a notification into the player's clan. Process applies it only for
 * live notifications and only when the player has a clan. It always returns false, so
 * FeedCollection never stores the item, and it draws no sidebar view.
 */
using UnityEngine;
using com.torvinex.panda.proto;

public class FeedClanXpChange : BaseFeedItem
{
    private ClanXpChangeTO xpChange;
    public FeedClanXpChange()
    {

    }

    public static BaseFeedItem CreateFromNotification(NotificationTO notification)
    {
        ClanXpChangeTO xpChange = notification.clanXpChange;
        FeedClanXpChange item = new FeedClanXpChange
        {
            xpChange = xpChange
        };
        return item;
    }

    public override bool Process(bool isHistoric)
    {
        if (!isHistoric)
        {
            Clan clan = GameManager.instance.profile.GetClan();
            if (clan != null)
            {
                clan.UpdateXp(xpChange);
            }
        }
        return false;
    }

    public override bool CountsTowardsRooster()
    {
        return false;
    }

    public override GameObject CreateSideBarUi(GameObject parentUi)
    {
        return null;
    }
}
