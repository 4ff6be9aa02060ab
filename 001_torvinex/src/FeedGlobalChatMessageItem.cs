/*
 * Wraps one global chat message as a feed item. The getters read straight from the wrapped
 * GlobalChatTO, and Message decodes its Base64 text on first read and caches it. Process decides
 * whether FeedCollection stores the message and CountsTowardsRooster whether it counts; both
 * reject muted senders.
 */
using com.torvinex.panda.proto;
using System;

public class FeedGlobalChatMessageItem : BaseFeedItem
{
    private GlobalChatTO globalChatTO;

    private string _message;

    public FeedGlobalChatMessageItem(GlobalChatTO globalChatTO)
    {
        this.globalChatTO = globalChatTO;
        // Set here so that historicIgnoreList and ClearFeeds, which match by notificationType,
        // recognise this item.
        this.notificationType = NotificationType.GLOBAL_CHAT;
    }

    public GlobalChatTO Chat
    {
        get { return globalChatTO; }
    }

    public String SenderName
    {
        get { return globalChatTO.senderName; }
    }

    public String SenderClide
    {
        get { return globalChatTO.senderClide; }
    }

    public string SenderAllianceId
    {
        get { return globalChatTO.clanId; }
    }

    public string SenderAllianceName
    {
        get { return globalChatTO.clanName; }
    }

    public int PlayerLevel
    {
        get { return globalChatTO.senderLevel; }
    }

    public ClanFlagSettingTO FlagSetting
    {
        get { return globalChatTO.flagSetting; }
    }

    public String ClanId
    {
        get { return globalChatTO.clanId; }
    }

    public String ClanName
    {
        get { return globalChatTO.clanName; }
    }

    public String Message
    {
        get
        {
            // The decoded text is cached only when it is non-empty, so an empty result is decoded
            // again on each read.
            if (string.IsNullOrEmpty(_message) && globalChatTO != null)
            {
                _message = StringUtils.FromBase64(globalChatTO.message);
            }
            return _message;
        }
    }

    public override bool Process(bool isHistoric)
    {
        // Outside the login phase the player's own live messages are dropped; at login and in
        // historic batches they are kept.
        if (IsLoginPhase == false)
        {
            if (!isHistoric && SenderClide == GameManager.instance.profile.clide)
            {
                return false;
            }
        }

        // Muted senders are dropped in every phase, historic or live.
        if (GameManager.instance.profile.MutedClides.Contains(SenderClide))
        {
            return false;
        }
        return true;
    }

    public override bool CountsTowardsRooster()
    {
        // The player's own messages never count, whatever the phase.
        if (GameManager.instance != null && GameManager.instance.clide == SenderClide)
        {
            return false;
        }

        if (GameManager.instance.profile.MutedClides.Contains(SenderClide))
        {
            return false;
        }
        return true;
    }

    public override UnityEngine.GameObject CreateSideBarUi(UnityEngine.GameObject parentUi)
    {
        string prefabPath = "UI/sidebar/FeedItems/ChatMessageFeedItemViewGlobalAlliance";
        return CreateFeedItemView(parentUi, prefabPath);
    }

    public static BaseFeedItem CreateFromNotification(NotificationTO notification)
    {
        FeedGlobalChatMessageItem item = new FeedGlobalChatMessageItem(notification.globalChat);

        return item;
    }

    public override string ToString()
    {
        return "Global Chat from " + SenderName + ": " + Message;
    }
}
