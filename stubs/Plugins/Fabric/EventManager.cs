// Stand-in for the Fabric audio plug-in: receives the sound events the game posts. Plays nothing;
// keeps every posted event as "name" (play) or "name:Action", in order.
using System.Collections.Generic;

namespace Fabric
{
    public class EventManager
    {
        static EventManager instance;

        public static EventManager Instance
        {
            get { return instance ?? (instance = new EventManager()); }
        }

        readonly List<string> postedEvents = new List<string>();

        public List<string> PostedEvents { get { return postedEvents; } }

        // Posts a play event; true if an audio asset is loaded to receive it.
        public bool PostEvent(string eventName)
        {
            postedEvents.Add(eventName);
            return FabricManager.Instance.LoadedAssets.Count > 0;
        }

        public void PostEvent(string eventName, EventAction action)
        {
            postedEvents.Add(action == EventAction.PlaySound ? eventName : eventName + ":" + action);
        }
    }
}
