/*
 * Builds a clan message feed item from a MessageTO and picks its sidebar view. The factory copies
 * the sender, message key, type and macro list, and converts the message parameters to a
 * dictionary when they are present. It builds headerText as Fd followed by the type's name.
 * Localize keeps its default of true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class FeedMessageItem : BaseFeedItem
{
    public String SenderClide;

    public string Message;

    public Dictionary<string, string> MessageParams;

    public MessageTypeTO messageType;

    public string headerText;

    public List<string> Macro;

    public bool Localize = true;

    public FeedMessageItem()
    {

    }

    public override GameObject CreateSideBarUi(GameObject parentUi)
    {
        string prefabPath = "UI/sidebar/FeedItems/ClanMessageFeedItemView";
        // A non-empty Macro list switches to the macro prefab; a null or empty one keeps the plain
        // prefab.
        if (Macro != null && Macro.Count > 0)
        {
            prefabPath = "UI/sidebar/FeedItems/ClanMessageMacroFeedItemView";
        }
        return CreateFeedItemView(parentUi, prefabPath);
    }

    public override bool CountsTowardsRooster()
    {
        // The player's own messages do not count.
        if (GameManager.instance != null && GameManager.instance.clide == SenderClide)
        {
            return false;
        }
        return true;
    }

    public static FeedMessageItem CreateFromNotification(NotificationTO to)
    {
        MessageTO message = to.message;

        FeedMessageItem item = new FeedMessageItem();
        item.SenderClide = message.senderClide;
        item.headerText = "Fd" + message.messageType.ToString();
        item.Message = message.messageKey;
        if (message.messageParams != null)
        {
            item.MessageParams = Lang.MessageParamsToDictionary(message.messageParams);
        }
        item.messageType = message.messageType;
        item.Macro = message.macro;
        return item;
    }
}
