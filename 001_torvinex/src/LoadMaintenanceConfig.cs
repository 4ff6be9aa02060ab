/*
 * Fetches a maintenance flag and message as JSON from a URL and reports completion through a
 * single callback. Load stores the URL and calls execute, which starts the request and a polling
 * coroutine. The coroutine ends in OnConfigLoaded or OnConfigLoadFailed, and both fire OnResult,
 * so listeners tell success from failure by whether MaintenanceInfo is null.
 */
using System;
using System.Collections;
using UnityEngine;

public class LoadMaintenanceConfig {
    public System.Action OnResult;

    private string  configURL;

    public LoadMaintenanceConfig() { }

    public MaintenanceInfo MaintenanceInfo { get; private set; }

    public void Load(string configURL)
    {
        this.configURL = configURL;
        this.execute();
    }

    private void OnConfigLoaded(string configtext)
    {
        try {
            MaintenanceInfo = JsonWrapper.Deserialize<MaintenanceInfo>(configtext, true);

            if (OnResult != null) {
                OnResult();
            }
        } catch (Exception e) {
            this.OnConfigLoadFailed(e.ToString());
        }
    }

    private void OnConfigLoadFailed(string error)
    {
        MaintenanceInfo = null;

        if (OnResult != null) {
            OnResult();
        }
    }
    public void execute()
    {
        Logger.InfoCh("comms", "Loading maintenance config from:", this.configURL);
        WWW www = new WWW(this.configURL);
        GameManager.instance.GetCoroutineHelper().StartCoroutine(WaitForRequest(www, 10));
    }

    IEnumerator WaitForRequest(WWW www, float timeout)
    {
        // The 10-second budget is counted down by frame time, so at 60 frames per second the loop
        // gives up after about 600 frames.
        while (!www.isDone && timeout > 0f) {
            timeout = timeout - Time.deltaTime;
            yield return null;
        }

        if (!www.isDone) {
            this.OnConfigLoadFailed(string.Empty);
        } else if (www.error == null && www.text.Length > 0) {
            this.OnConfigLoaded(www.text);
        } else {
            this.OnConfigLoadFailed(www.error);
        }
    }
}
