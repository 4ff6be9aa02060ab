using System;
using System.Collections.Generic;
using UnityEngine;

public class SwrveLogger : MonoBehaviour, AnalyticsLogger
{
	SwrveComponent swrveComponent;
	string initilizedClide;

	void Awake(){
		swrveComponent = FindObjectOfType(typeof(SwrveComponent)) as SwrveComponent;
		if(swrveComponent == null){
			GameObject swrveGO = Instantiate(Resources.Load("SwrvePrefab")) as GameObject;
			swrveComponent = swrveGO.GetComponent<SwrveComponent>();
			swrveComponent.InitialiseOnStart = false;
			swrveComponent.AutomaticallySendMacAddressMD5 = false;
			Logger.LogCh("Analytics", "Swrve; Awake, waiting for login.");
		}
		DontDestroyOnLoad(swrveComponent.gameObject);
	}

	public void LogEvent(string eventName, Dictionary<string, object> parameters)
	{
		Dictionary<string, string> stringParameters = new Dictionary<string, string>(parameters.Count);
		foreach(KeyValuePair<string, object> pair in parameters) {
      if(pair.Value != null) {
        stringParameters[pair.Key] = pair.Value.ToString();
      }
		}

    switch(eventName) {
      case "BuildingStarted":
      case "UpgradeTroop":
      case "TrainTroops":
      case "PayToSkipBuilding":
      case "PayToSkipProductionQueue":
        swrveComponent.Purchase((string)parameters["ItemID"], (string)parameters["Currency"], (int)parameters["Cost"], (int)parameters["Quantity"]);
        break;
      case "ResourceCollect":
      case "StealResources":
		    if(Convert.ToInt32(parameters["Amount"]) != 0) {
		      swrveComponent.CurrencyGiven((string)parameters["Currency"], Convert.ToDouble(parameters["Amount"]));
		    }
		    break;
      case "Premium.PurchaseComplete":
        swrveComponent.BuyIn((string)parameters["Currency"], (int)parameters["Amount"], Convert.ToDouble(parameters["LocalAmount"]), (string)parameters["LocalCurrency"], (string)parameters["PaymentProvider"]);
        break;
      default:
        if(eventName.StartsWith("UserPropChange")) {
			swrveComponent.UserUpdate(stringParameters);
        }
        break;
    }

		swrveComponent.NamedEvent(eventName, stringParameters);
	}

	bool HaveLoggedIn(){
		return (string.IsNullOrEmpty(initilizedClide) == false);
	}

	public void OnLoggedIn(){
		if(!string.IsNullOrEmpty(GameManager.instance.clide) && initilizedClide != GameManager.instance.clide) {
			bool isFirstInit = (initilizedClide == null);
			initilizedClide = GameManager.instance.clide;
			if(isFirstInit)
			{
				int appVersion = -1;
				VersionInfo localVersion = LoadVersionConfigCommand.LoadLocalVersionInfo();
				if(localVersion != null)
				{
					try{
						appVersion = Int32.Parse(localVersion.version);
					}catch {
            			//This isnt critical
					}
				}

                Swrve.SwrveAppStore store = Swrve.SwrveAppStore.AppleAppStore;
#if UNITY_ANDROID || TORVINEX_NOOK
				store = Swrve.SwrveAppStore.GooglePlay;
#endif

                swrveComponent.AppVersion = appVersion.ToString();

                swrveComponent.Init(GameManager.instance.envConfig.swrveGameId, GameManager.instance.envConfig.swrveKey, initilizedClide, store);
				Logger.LogCh("Analytics", "Init Swrve; GameID:" + swrveComponent.GameId +
				", userId: " + initilizedClide);
			} else {
				swrveComponent.UserId = initilizedClide;
			}
		}
	}

	public void StartSession(){
		Logger.DebugCh("Analytics", "Swrve Starting Session");
		swrveComponent.SessionStart();
	}

	public void EndSession(){
		Logger.DebugCh("Analytics", "Swrve Ending Session");
		swrveComponent.SessionEnd();
		SendEvents();
	}

	public void SendEvents(){
		if(HaveLoggedIn())
		{
			Logger.DebugCh("Analytics", "Sending Swrve Events");
			swrveComponent.SendQueuedEvents();
			swrveComponent.FlushToDisk(false);
		}
	}
}
