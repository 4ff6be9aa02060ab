/*
 * Collects analytics events in a queue and passes them to a list of logger components. While a
 * session runs, one queued event is handed over per frame and a batch send happens every ten
 * seconds. The singleton is created lazily on a persistent GameObject, and its Awake adds the
 * loggers. StartSession clears the queue and starts the loop coroutine; EndSession drains the
 * queue, sends, tells each logger to end and stops the loop. Every per-logger call is wrapped so
 * that one logger's exception is logged without stopping the others.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using UnityEngine;

class AnalyticsLoggerManager : MonoBehaviour {
	/// <summary>
	/// Seconds of accumulated frame time between SendEvents calls in the loop coroutine.
	/// </summary>
	const int POSTING_INTERVAL_SECS = 10;

	bool isRunning = false;

	List<AnalyticsLogger> loggers = new List<AnalyticsLogger>();
	Queue<EventData> queue = new Queue<EventData>();

	private static AnalyticsLoggerManager _instance = null;
  private static GameObject _instanceGO;

	public static AnalyticsLoggerManager instance {
		get {
			// After OnApplicationQuit the getter returns null instead of building a new object
			// during teardown.
			if(_instance == null && !_appQuit) {
				Logger.DebugCh("Analytics", "Creating Analytics Logger Manager");
				_instanceGO = new GameObject("AnalyticsLoggerManager");
				// AddComponent runs Awake immediately, before _instance is assigned here, so
				// Awake's duplicate check passes and InitLoggers finds _instanceGO already set on
				// the line above.
				_instance = _instanceGO.AddComponent<AnalyticsLoggerManager>();
				DontDestroyOnLoad(_instanceGO);
			}
      		return _instance;
		}
	}
	public void LogEvent(string eventName, Dictionary<string, object> parameters) {
		queue.Enqueue(new EventData(eventName, parameters));
	}

    public virtual void StartSession() {
		if(!isRunning) {
			Logger.LogCh("Analytics", "Start Session", UniqueDevice.Id);
			foreach(AnalyticsLogger logger in loggers) {
				try{
					logger.StartSession();
				} catch(Exception e) {
					Logger.DebugCh("Analytics", "Exception in analytics loop", e);
				}
			}
			// Anything enqueued before the session started is discarded here.
			queue.Clear();
			StartCoroutine("LogAndSendLoop_Coroutine");
			isRunning = true;
		}
    }

    public virtual void OnLoggedIn() {
		foreach(AnalyticsLogger logger in loggers) {
			try{
				logger.OnLoggedIn();
			} catch(Exception e) {
				Logger.DebugCh("Analytics", "Exception in ending session", e);
			}
		}
    }

    public virtual void FlushSession() {
      SendEvents();
    }

    public virtual void EndSession() {
		if(isRunning) {

			// The whole backlog is pushed to the loggers synchronously and then sent once, before
			// the loggers end their sessions.
			if(queue.Count > 0) {
				while(queue.Count > 0) {
					ProcessNextQueuedEvent();
				}
				SendEvents();
			}

			foreach(AnalyticsLogger logger in loggers) {
				try{
					logger.EndSession();
				} catch(Exception e) {
					Logger.DebugCh("Analytics", "Exception in ending session", e);
				}
			}
			StopCoroutine("LogAndSendLoop_Coroutine");
			isRunning = false;
		}
    }
    #region Monobehaviour
	void Awake()
	{
		if(_instance != null && _instance != this)
		{
			Logger.Error(ErrorCode.ASSET_ERROR, "Seems like we have multiple AnalyticsLoggerManager game objects. Please delete from scene.");
			return;
		}
		InitLoggers();
	}

	void OnDestroy() {
		// Only the live singleton ends the session and clears the statics, which lets the getter
		// build a fresh one later.
		if(_instance != null && _instance == this) {
			EndSession();
			_instance = null;
			_instanceGO = null;
		}
	}

  private static bool _appQuit = false;
  private void OnApplicationQuit() {
    _appQuit = true;
  }
    #endregion
    private IEnumerator LogAndSendLoop_Coroutine()
    {
		float timer = 0f;
		while(true) {
			ProcessNextQueuedEvent();
			timer += Time.deltaTime;
			// Subtracting rather than resetting keeps the overshoot: a timer of 10.03 sends and
			// restarts at 0.03.
			if(timer > POSTING_INTERVAL_SECS) {
				timer -= POSTING_INTERVAL_SECS;
				SendEvents();
			}
			yield return null;
		}
    }
	void ProcessNextQueuedEvent() {
		if(queue.Count > 0) {
			EventData data = queue.Dequeue();
			if(data != null) {
				LogEvent(data);
			}
		}
	}
    void LogEvent(EventData sendEvent)
    {
		foreach(AnalyticsLogger logger in loggers) {
   			try{
				logger.LogEvent(sendEvent.eventName, sendEvent.parameters);
			} catch(Exception e) {
				Logger.DebugCh("Analytics", "Exception in analytics log event", e);
			}
		}
    }
		
    void SendEvents(){
		foreach(AnalyticsLogger logger in loggers) {
			try{
				logger.SendEvents();
			} catch(Exception e) {
				Logger.DebugCh("Analytics", "Exception in analytics send events", e);
			}
		}
    }

	void AddLogger(AnalyticsLogger newLogger) {
		Logger.DebugCh("Analytics", "Adding new Logger of type '" + newLogger.GetType().ToString() + "'");
		loggers.Add(newLogger);
	}

	void InitLoggers() {
		AddLogger(_instanceGO.AddComponent<SwrveLogger>());
	}

  public void NativeMessageToLoggerCallback(String message)
  {
    Logger.DebugCh("Analytics", message);
  }

  public void RegisterReferrer(String message)
  {
    try
    {
      // Splits a string such as a=1&b=2 into the pairs a=1 and b=2. A pair without '=' or a
      // repeated key throws, and the catch drops the whole event.
      string[] splitMessage = message.Split('&');
      Dictionary<string, object> referrerProps = new Dictionary<string, object>();
      foreach(string element in splitMessage)
      {
        string[] splitElement = element.Split('=');
        referrerProps.Add(splitElement[0], splitElement[1]);
      }
      LogEvent("UserPropChange.Referrer", referrerProps);
    }
    catch(Exception e)
    {
      Logger.WarnCh("Analytics", "Failed to register referrer", e);
    }
  }

	/* Private */
  private class EventData {
    public string eventName;
    public Dictionary<string, object> parameters;

    public EventData(string eventName, Dictionary<string, object> parameters) {
      this.eventName = eventName;
      this.parameters = parameters;
    }
  }
}
