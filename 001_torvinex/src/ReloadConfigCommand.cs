/*
 * Downloads the game config JSON from a fixed address and installs it through
 * GameManager.SetGameConfig. execute fetches it in a coroutine and reports through onSuccess or
 * onFail. executeSync blocks on a WebClient download and lets any error reach the caller.
 */
using System.Collections;
using System.Net;
using System.Text;
using UnityEngine;

public class ReloadConfigCommand {
    public System.Action onSuccess;
    public System.Action onFail;

    public ReloadConfigCommand () {
    }

    public void execute () {
        string configURL = "https://s3.amazonaws.com/panda.example/gamecontent/int/Current-Config.json";
        WWW www = new WWW(configURL);
        GameManager.instance.GetCoroutineHelper().StartCoroutine(WaitForRequest(www));
    }

    public void executeSync() {
        string configURL = "https://s3.amazonaws.com/panda.example/gamecontent/int/Current-Config.json";
        WebClient wc = new WebClient();
        byte[] configData = wc.DownloadData(configURL);
        GameConfig config = JsonWrapper.Deserialize<GameConfig>(Encoding.UTF8.GetString(configData), true);
        GameManager.instance.SetGameConfig(config);
    }

    private IEnumerator WaitForRequest (WWW www) {
        // Yielding the WWW resumes only once the download finishes, and there is no timeout of its
        // own.
        yield return www;

        // Only the error is checked, so an empty body still goes to Deserialize.
        if (www.error == null) {
            Debug.Log("WWW Ok!: " + www.text);
            GameConfig config = JsonWrapper.Deserialize<GameConfig>(www.text, true);
            GameManager.instance.SetGameConfig(config);
            Logger.InfoCh("comms", "game config " + config.getVersion() + " is loaded.");
            if (onSuccess != null) {
                onSuccess();
            }
        }
        else {
            Logger.Error(ErrorCode.WWW_ERROR, "WWW Error: " + www.error);
            if (onFail != null) {
                onFail();
            }
        }
    }
}
