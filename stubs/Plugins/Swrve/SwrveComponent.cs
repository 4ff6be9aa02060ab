// Stand-in for the Swrve analytics SDK: the component the game reports analytics to. Nothing is
// sent anywhere: events are queued as text lines ("type name {json}"); sending moves the queue to
// SentEvents.
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

public class SwrveComponent : MonoBehaviour
{
    public bool InitialiseOnStart = true;
    public bool AutomaticallySendMacAddressMD5 = true;
    public string AppVersion;

    public int GameId { get; private set; }
    public string UserId { get; set; }

    public readonly List<string> QueuedEvents = new List<string>();
    public readonly List<string> SentEvents = new List<string>();

    public void Init(int gameId, string apiKey, string userId, Swrve.SwrveAppStore appStore)
    {
        GameId = gameId;
        UserId = userId;
    }

    public void SessionStart()
    {
        Queue("session_start", null, null);
    }

    public void SessionEnd()
    {
        Queue("session_end", null, null);
    }

    public void NamedEvent(string name, Dictionary<string, string> payload)
    {
        Queue("event", name, payload);
    }

    public void UserUpdate(Dictionary<string, string> attributes)
    {
        Queue("user", null, attributes);
    }

    public void Purchase(string item, string currency, int cost, int quantity)
    {
        Queue("purchase", item, new { currency, cost, quantity });
    }

    public void CurrencyGiven(string givenCurrency, double amount)
    {
        Queue("currency_given", givenCurrency, new { amount });
    }

    public void BuyIn(string rewardCurrency, int rewardAmount, double localCost, string localCurrency, string paymentProvider)
    {
        Queue("buy_in", rewardCurrency, new { rewardAmount, localCost, localCurrency, paymentProvider });
    }

    public void SendQueuedEvents()
    {
        SentEvents.AddRange(QueuedEvents);
        QueuedEvents.Clear();
    }

    // Would save the queue to survive the app closing; the stand-in's queue lives in memory only.
    public void FlushToDisk(bool saveNow)
    {
    }

    void Queue(string type, string name, object payload)
    {
        string line = type;
        if (name != null) line += " " + name;
        if (payload != null) line += " " + JsonConvert.SerializeObject(payload);
        QueuedEvents.Add(line);
    }
}
