/*
 * Static front end to the Fabric audio middleware for sound effects and music, with music and sfx
 * switches kept in PlayerPrefs. InitListener finds or creates a persistent AudioListener object
 * and reads the switches; EnsureInitialized then instantiates the main audio prefab under it.
 * Location and music banks are loaded once each and registered with FabricManager, and a streamed
 * bundle of the same name is added when StreamingContentLoader holds one. lastMusic holds the
 * current music event name, which pause, resume and stop act on. Most public entry points catch
 * exceptions and log them instead of throwing.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.panda.proto;


public class SoundEngine
{
	private const string SoundListenerName = "AudioListener";
	/// <summary>
	/// When true, PostEvent and StartMusic log each event they post through Debug.Log.
	/// </summary>
	public static bool LogPostEvents = false;
	/// <summary>
	/// Stays null if the audio prefab is missing, so EnsureInitialized tries to load it again on
	/// each later call.
	/// </summary>
	private static GameObject soundEngineGO = null;

	public static GameObject SoundListener { get; private set; }

	private static bool musicEnabled;
	private static bool sfxEnabled;

	/// <summary>
	/// A location is added before its bank is loaded, so a failed load is not retried.
	/// </summary>
	static List<Locations> loadedLocations = new List<Locations>();

	/// <summary>
	/// Holds names with the "Music_" prefix; a name is added before its prefab is loaded, so a
	/// missing prefab is not retried.
	/// </summary>
	static List<string> loadedMusic = new List<string>();

	/// <summary>
	/// On an exception both switches are turned off in memory only, so later PostEvent and
	/// StartMusic calls skip audio while the saved preferences stay unchanged.
	/// </summary>
	public static void EnsureInitialized()
	{
		try {
			if(soundEngineGO == null)
			{
				InitListener();
				
				Logger.DebugCh("Audio","Starting Loading Sound");
				GameObject soundEnginePrefab = AssetBundleManager.Instance.GetResourceLoader().Load<GameObject>("audio/Audio");
				if(soundEnginePrefab != null)
				{
					soundEngineGO = GameObject.Instantiate(soundEnginePrefab) as GameObject;
					// When InitListener created the listener it is marked DontDestroyOnLoad, so
					// this child survives scene loads with it.
					soundEngineGO.transform.parent = SoundListener.transform;
					Logger.DebugCh("Audio","Sound Loaded");
				}
				else
				{
					Logger.WarnCh("Audio","Didn't find audio prefab.");
				}
			}
		} catch (Exception ex) {
			musicEnabled = false;
			sfxEnabled = false;
			Logger.ErrorCh("Audio", ErrorCode.AUDIO_ERROR, "Error initialising sound engine: " + ex);
		}
	}

	public static void PreloadShared()
	{
		LoadLocation(Locations.Canvas);
	}

	/// <summary>
	/// Preferences are read only when the listener is missing, that is on first use or after the
	/// listener object was destroyed; the "/" path looks only for a root-level object.
	/// </summary>
	private static void InitListener()
	{
		if(!SoundListener)
		{
			RestoreDeviceSettings();
			SoundListener = GameObject.Find("/" + SoundListenerName);
			
			if (!SoundListener) 
			{
				SoundListener = new GameObject(SoundListenerName);
				SoundListener.AddComponent<AudioListener>();
				GameObject.DontDestroyOnLoad(SoundListener);
			}
		}

	}

	private static void RestoreDeviceSettings()
	{
		// Missing keys default to 1, so music and effects are on for a new install.
		musicEnabled = PlayerPrefs.GetInt("pref.music", 1) > 0;
		sfxEnabled = PlayerPrefs.GetInt("pref.sfx", 1) > 0;
	}

	public static void PostEvent(string eventName)
	{
		try {
			InitListener();
			// The check comes before EnsureInitialized, so with effects off this path loads
			// nothing.
			if(!sfxEnabled)
			{
				return;
			}
			EnsureInitialized();
			
			Fabric.EventManager EM = Fabric.EventManager.Instance;
			if(EM != null)
			{
				bool success = EM.PostEvent(eventName);
				if(LogPostEvents)
				{
					if(success)
					{
                        Debug.Log("Sound success: " + eventName);
					}
					else
					{
                        Debug.LogWarning("Sound FAILED: " + eventName);
                    }
				}
			}
			else
			{
				Logger.WarnCh("Audio","No Audio Event Manager Sound FAIL: " + eventName);
			}
		} catch (Exception ex) {
			Logger.ErrorCh("Audio", ErrorCode.AUDIO_ERROR, "Error posting audio event: " + ex);
		}
	}

	public enum Locations
	{
		Other,Canvas,Battle,Map,Territory
	}

	private static Locations	currentLocation	= Locations.Other;

	/// <summary>
	/// Returns early for the current location; otherwise loads the new location's bank if needed.
	/// currentLocation starts as Other, so an early SwitchLocation(Other) does nothing.
	/// </summary>
	public static void SwitchLocation(Locations location)
	{
		if(currentLocation == location)
		{
			return;
		}

		Logger.InfoCh("asset","SwitchLocation " + location);
		currentLocation = location;
		LoadLocation(location);
	}

	/// <summary>
	/// Example: Battle builds the name "Audio_BATTLE_BattleAudio"; Other has no bank.
	/// </summary>
	private static void UnloadLocation(Locations location)
	{
		if(location == Locations.Other)
		{
		}
		else
		{
			Debug.Log("UNLOAD: "+"Audio_" + location.ToString().ToUpper() + "_" + location + "Audio");
			Fabric.FabricManager.Instance.UnloadAsset("Audio_" +location.ToString().ToUpper() + "_" + location + "Audio", false);
		}
	}

	private static void LoadLocation(Locations location)
	{
		if(Fabric.FabricManager.Instance == null)
		{
			Logger.WarnCh("asset","FabricManager is null");
			return;
		}

		if(location != Locations.Other && !loadedLocations.Contains(location))
		{
			loadedLocations.Add(location);
			string assetName = location.ToString()+"Audio";
			Logger.InfoCh("Audio","LOAD: audio/"+assetName);
			try {
				var audioPrefab = AssetBundleManager.Instance.GetResourceLoader().Load<GameObject>("audio/" + assetName);
				var audioObject = GameObject.Instantiate(audioPrefab) as GameObject;
				if(audioObject != null)
				{
					Fabric.FabricManager.Instance.LoadAsset(audioObject, "Audio_LOADED");
				}
				// A streamed bundle under the same asset name is instantiated from its main asset
				// and registered next to the prefab.
				if(StreamingContentLoader.Instance.IsLoaded(assetName))
				{
					Logger.InfoCh("Audio","Loading streamed audio " + assetName);
					var bnk = StreamingContentLoader.Instance.GetAssetBundle(assetName);
					if(bnk)
					{
						bnk.LoadAllAssets();
						var obj = GameObject.Instantiate ( bnk.mainAsset )  as GameObject;
						Fabric.FabricManager.Instance.LoadAsset(obj, "Audio_LOADED");
					}
				}
			} catch (Exception ex) {
				Logger.ErrorCh("Audio", ErrorCode.ASSET_ERROR, "Error loading location audio asset " + assetName + "  " + ex);
			}
		}
	}

	public static void FadeOutMusic(float fadeouttime = 2.0f)
	{
		if(!string.IsNullOrEmpty(lastMusic))
		{
		}
	}
	
	private static string lastMusic = null;
	
	private static bool musicFadedOut = false;
	
	/// <summary>
	/// Example: StartMusic("Map") twice posts "Music_Map" once; the second call changes nothing.
	/// lastMusic is recorded even while music is off, so turning MusicEnabled on later starts this
	/// track.
	/// </summary>
	public static void StartMusic(string music)
	{
		try {
			string eventName = "Music_"+music;
			Logger.InfoCh("asset","StartMusic: " + music);
			InitListener();
			if(musicEnabled)
			{
				EnsureInitialized();
				
				if((lastMusic != eventName) || musicFadedOut)
				{
					// The previous track is stopped before the new one is loaded and posted.
					if(!string.IsNullOrEmpty(lastMusic))
					{
						if(Fabric.EventManager.Instance != null)
							Fabric.EventManager.Instance.PostEvent(lastMusic, Fabric.EventAction.StopSound);
					}
					
					if(!string.IsNullOrEmpty(music))
					{
						LoadMusic(music);
						if(Fabric.EventManager.Instance == null)
							Debug.LogWarning ("EVENT MANAGER INSTANCE WAS NULL!!!");
						else
							Fabric.EventManager.Instance.PostEvent(eventName);
						if(LogPostEvents)
						{
							Debug.Log("Music: " + eventName);
						}
					}
				}
			}
			
			musicFadedOut = false;
			lastMusic = eventName;
		} catch (Exception ex) {
			Logger.ErrorCh("Audio", ErrorCode.AUDIO_ERROR, "Error starting music, Music: " + music + " error: " + ex);
		}
	}

	/// <summary>
	/// The "Music_" prefix is added here, so callers pass the bare name, as StartMusic does.
	/// </summary>
	public static void LoadMusic(string music)
	{
		music = "Music_"+music;
		if(!loadedMusic.Contains(music))
		{
			loadedMusic.Add(music);
			Logger.InfoCh("asset","LOAD MUSIC: audio/" + music);
			var musicPrefab = AssetBundleManager.Instance.GetResourceLoader().Load<GameObject>("audio/" + music);
			if(!musicPrefab)
			{
				Logger.WarnCh("asset","FAILED TO LOAD MUSIC: " + music);
				return;
			}
			
			var newMusic = GameObject.Instantiate(musicPrefab) as GameObject;
			Fabric.FabricManager.Instance.LoadAsset(newMusic, "Audio_LOADED");
			
			if(StreamingContentLoader.Instance.IsLoaded(music))
			{
				Logger.InfoCh("asset","Loading streamed music " + music);
				try {
					var bnk = StreamingContentLoader.Instance.GetAssetBundle(music);
					
					if(bnk)
					{
						bnk.LoadAllAssets();
						var obj = GameObject.Instantiate ( bnk.mainAsset )  as GameObject;
						
						if(obj)
						{
							Fabric.FabricManager.Instance.LoadAsset(obj, "Audio_LOADED");
							// Merging moves the streamed clips into the prefab's "Music" container
							// so the prefab's event plays them.
							MergeMusic(obj, newMusic);
						}
					}
				} catch (Exception ex) {
					Logger.ErrorCh("asset", ErrorCode.STREAM_ERROR, "Error loading streamed music asset " + music + "  " + ex);
				}
				
			}
		}
	}

	/// <summary>
	/// Looks in target for a child named "Music": with a RandomComponent, go's AudioComponents are
	/// moved under it and added; otherwise with a SequenceComponent they are moved under it and
	/// appended to _playlist. Example: a playlist of 3 plus 2 components becomes an array of 5, old
	/// entries first.
	/// </summary>
	private static void MergeMusic(GameObject go, GameObject target)
	{
		Fabric.RandomComponent[] targetComps = target.GetComponentsInChildren<Fabric.RandomComponent>();
		Fabric.RandomComponent mergeTarget = null;
		for(int i=0;i<targetComps.Length;i++)
		{
			if(targetComps[i].gameObject.name == "Music")
			{
				mergeTarget = targetComps[i];
				break;
			}
		}
		if(mergeTarget)
		{
			Fabric.AudioComponent[] comps = go.GetComponentsInChildren<Fabric.AudioComponent>();
			for(int i=0;i<comps.Length;i++)
			{
				comps[i].transform.parent = mergeTarget.transform;
				mergeTarget.AddComponent(comps[i]);
			}
		}
		else
		{
			//the other way to create music
			Fabric.SequenceComponent[] comps2 = target.GetComponentsInChildren<Fabric.SequenceComponent>();
			Fabric.SequenceComponent mergeTarget2 = null;
			for(int i=0;i<comps2.Length;i++)
			{
				if(comps2[i].gameObject.name == "Music")
				{
					mergeTarget2 = comps2[i];
					break;
				}
			}
			if(mergeTarget2)
			{
				Fabric.Component[] playlist = mergeTarget2._playlist;
				// Passing true also collects components on inactive objects.
				Fabric.AudioComponent[] comps = go.GetComponentsInChildren<Fabric.AudioComponent>(true);
				for(int i=0;i<comps.Length;i++)
				{

					comps[i].transform.parent = mergeTarget2.transform;
				}

				Fabric.Component[] newPlaylist = new Fabric.Component[playlist.Length+comps.Length];
				playlist.CopyTo(newPlaylist,0);
				comps.CopyTo(newPlaylist,playlist.Length);
				mergeTarget2._playlist = newPlaylist;
			}
		}
	}

	/// <summary>
	/// Example: "Music_Map" becomes "Map"; lastMusic is cleared first so StartMusic sees a change
	/// and posts again.
	/// </summary>
	private static void ResumeMusic()
	{
		if(!string.IsNullOrEmpty(lastMusic))
		{
			string music = lastMusic.Substring("Music_".Length);
			lastMusic = null;
			StartMusic(music);
		}
	}

	/// <summary>
	/// Uses StopSound, not PauseSound, so ResumeMusic restarts the track from the beginning.
	/// </summary>
	private static void PauseMusic()
	{
		if(!string.IsNullOrEmpty(lastMusic) && Fabric.EventManager.Instance != null)
		{
            Fabric.EventManager.Instance.PostEvent(lastMusic, Fabric.EventAction.StopSound);
		}
	}

	/// <summary>
	/// The getter calls InitListener so the saved preference is read before use; the setter
	/// persists and stops or restarts the current track only when the value changes.
	/// </summary>
	public static bool MusicEnabled 
	{
		get {
			InitListener();
			return musicEnabled;
		}
		set {
			if(musicEnabled != value)
			{
				musicEnabled = value;

				PlayerPrefs.SetInt("pref.music", value ? 1 : 0);

				if(value)
				{
					// resume music
					ResumeMusic();
				}
				else
				{
					// pause music
					PauseMusic();
				}
			}
		}
	}

	/// <summary>
	/// resumes the audio engine for when backgrounding
	/// </summary>
	public static void ResumeEngine()
	{
		// Unpauses what PauseEngine paused; nothing happens while music is off or no track was
		// started.
		if(musicEnabled && !string.IsNullOrEmpty(lastMusic))
		{
            Fabric.EventManager.Instance.PostEvent(lastMusic, Fabric.EventAction.UnpauseSound);
		}
	}

	/// <summary>
	/// Pause the audio engine for when going out of focus
	/// </summary>
	public static void PauseEngine()
	{
		if(musicEnabled && !string.IsNullOrEmpty(lastMusic))
		{
            Fabric.EventManager.Instance.PostEvent(lastMusic, Fabric.EventAction.PauseSound);
		}
	}

	/// <summary>
	/// Changing the value only gates later PostEvent and PlaySplashSound calls; sounds already
	/// playing are not stopped.
	/// </summary>
	public static bool SfxEnabled {
		get {
			InitListener();
			return sfxEnabled;
		}
		set {
			if(sfxEnabled != value)
			{
				sfxEnabled = value;

				PlayerPrefs.SetInt("pref.sfx", value ? 1 : 0);
			}
		}
	}

	/// <summary>
	/// A null settings object leaves both switches unchanged.
	/// </summary>
	public static void ApplySettings(ProfileSettingsTO settings)
	{
		if(settings != null)
		{
			MusicEnabled = settings.music;
			SfxEnabled = settings.sfx;
		}
	}

	/// <summary>
	/// Plays the intro clip directly through Unity, outside Fabric; each call adds another
	/// AudioSource to the listener.
	/// </summary>
	public static void PlaySplashSound()
	{
		InitListener();
		if(sfxEnabled)
		{
			var src = SoundListener.AddComponent<AudioSource>();
			src.clip = AssetBundleManager.Instance.GetResourceLoader().Load<AudioClip>("audio/intro");
			src.Play();
		}
	}
}
