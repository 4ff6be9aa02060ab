/*
 * Watches input each frame to detect two conditions. The first is ordinary idleness, reported to
 * GameManager once the configured reload delay passes without a mouse press or key. The second is
 * a long stretch without major activity, answered with a confirmation dialog whose buttons are
 * randomly swapped. Registered InactivityAction entries fire repeatedly while no input arrives,
 * and background pauses are timed so that resuming past the deadline, or with the clock set back,
 * counts as inactivity.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

internal class InactivityAction
{
	private string id;
	private Action action;
	private float time;
	private InactivityCondition condition;

	/// <summary>
	/// Idle seconds since the last activity; reset by activity or each time the action's interval
	/// ends.
	/// </summary>
	private float timer;

	public InactivityAction(string i, float t, Action a, InactivityCondition c)
	{
		id = i;
		time = t;
		action = a;
		condition = c;
		time = t;
	}

	public void Update(float timeDelta, bool hadActivity)
	{
		if (hadActivity)
		{
			timer = 0.0f;
		}
		else if (action != null)
		{
			// Example: with time 5 and 0.5-second frames, the action fires on the tenth idle frame
			// and every ten idle frames after that. With a null action the timer never advances.
			timer += timeDelta;
			if (timer >= time)
			{
				// A false condition skips this firing, but the timer still restarts.
				if (condition == null || condition())
				{
					action();
				}
				timer = 0.0f; // Reset for the next interval
			}
		}
	}

	public string GetId()
	{
		return id;
	}
}

public class InactivityDetectionComponent : MonoBehaviour
{
	/// <summary>
	/// While false, Update skips every inactivity, bot and action check, though input still pushes
	/// the inactivity deadline back.
	/// </summary>
	public static bool CanGoInactive = true;

	public static InactivityDetectionComponent Current = null;

	private DateTime inactiveTime;
	private int inactiveTimerSeconds;
	private bool alreadyInactive;
	private bool paused = false;
	private DateTime pausedTime;
	private int majorInactivityTimeSeconds;
	
	private DateTime botTestTime;
	private bool promptIsOpen = false;
	private bool invertCheck;

	// Custom inactivity reactions
	private List<InactivityAction> actions;
	// Custom inactivity actions need to know whether there was inactivity
	private bool hadActivityThisFrame;

	private void Start()
	{
		Current = this;
		// Both thresholds are read once in Start; the bot threshold is converted from configured
		// minutes to seconds.
		inactiveTimerSeconds = GameManager.instance.gameConfig.globalSettings.userInactivityReloadSecs;
		majorInactivityTimeSeconds = GameManager.instance.gameConfig.globalSettings.botDetectMinutes * 60;
		OnActivity();
		OnMajorActivity();
	}
	
	private void Update()
	{
		if (Input.GetMouseButton(0) || Input.anyKey)
		{
			OnActivity();
		}

		if (CanGoInactive)
		{
			if (HadMajorActivity())
			{
				OnMajorActivity();
			}

			if (IsNowInactive())
			{
				OnInActivity();
			}

			if (DetectedBot())
			{
				DoBotCheck();
			}

			UpdateActions();
		}

		// Cleared last so that inactivity actions only ever see input from the current frame.
		hadActivityThisFrame = false;
	}

	public void AddInactivityAction(string id, float time, Action action, InactivityCondition condition)
	{
		InactivityAction ia = new InactivityAction(id, time, action, condition);
		if (actions == null)
		{
			actions = new List<InactivityAction>();
		}

		actions.Add(ia);
	}

	public void RemoveInactivityAction(string id)
	{
		if (actions != null)
		{
			// Matches are gathered first because removing from actions inside the foreach would
			// invalidate the enumerator. Every action with the id is removed, since
			// AddInactivityAction accepts duplicate ids.
			List<InactivityAction> toRemove = new List<InactivityAction>();
			foreach(InactivityAction ia in actions)
			{
				if (ia.GetId() == id)
				{
					toRemove.Add(ia);
				}
			}

			foreach(InactivityAction ia in toRemove)
			{
				actions.Remove(ia);
			}
		}
	}

	private void UpdateActions()
	{
		if (actions != null)
		{
			foreach(InactivityAction ia in actions)
			{
				ia.Update(Time.deltaTime, hadActivityThisFrame);
			}
		}
	}

	private void DoBotCheck()
	{
		promptIsOpen = true;
		// When the draw is 5 or more, the two button labels are swapped, so the right answer
		// depends on reading them.
		invertCheck = (NonBattleRandomGenerator.GetInstance().Range(0, 10) >= 5);
		if (invertCheck)
		{
			BasicDialog.Show(Lang.GetString("InactiveWantToContinue"), Lang.GetString("InactiveWantToContinueNo"), Lang.GetString ("InactiveWantToContinueYes"), DialogClosed);
		}
		else
		{
			BasicDialog.Show(Lang.GetString("InactiveWantToContinue"), Lang.GetString("InactiveWantToContinueYes"), Lang.GetString ("InactiveWantToContinueNo"), DialogClosed);
		}
	}

	private void DialogClosed( bool clickedok)
	{
		promptIsOpen = false;
		OnMajorActivity();
		// The user is reported inactive when clickedok equals invertCheck, that is, unswapped with
		// clickedok false or swapped with clickedok true. Either way the bot deadline restarts
		// first.
		if (clickedok == invertCheck)
		{
			GameManager.instance.OnUserInactive(false);
		}
	}
	
	private bool DetectedBot()
	{
		// Not rechecked while a prompt is showing, so only one bot dialog is open at a time.
		return !promptIsOpen && botTestTime.CompareTo(System.DateTime.UtcNow) < 0;
	}

	private bool HadMajorActivity()
	{
		if (GameManager.instance.majorActivity)
		{
			// The flag is consumed here, so each time majorActivity is raised, the bot deadline is
			// pushed back once.
			GameManager.instance.majorActivity = false;
			return true;
		}
		return false;
	}
	
	private bool IsNowInactive()
	{
        return !alreadyInactive && inactiveTime.CompareTo(DateTime.UtcNow) < 0;
	}
	
	private void OnActivity()
	{
		alreadyInactive = false;
        inactiveTime = System.DateTime.UtcNow.AddSeconds(inactiveTimerSeconds);
        hadActivityThisFrame = true;
	}
	
	private void OnMajorActivity()
	{
		botTestTime = System.DateTime.UtcNow.AddSeconds(majorInactivityTimeSeconds);
	}
	
	public void OnApplicationPause(bool pauseStatus)
	{
		var currTime = System.DateTime.UtcNow;
		Logger.LogCh("UI", "OnApplicationPause: " + pauseStatus);
		
		if (pauseStatus)
		{
			// Note the time when we went to the background
			pausedTime = currTime;
			GameManager.instance.OnUserPaused();
		} 
		else if (currTime.CompareTo(pausedTime) < 0)
		{
			// Just reload to keep things simple.
			Logger.LogCh("UI", "User went back in time since pause. Restarting.");
			OnInActivity();
		}
		else if (IsNowInactive())
		{
			OnInActivity();
		} 
		else
		{
			OnActivity();
			GameManager.instance.OnUserResumed();
		}

		// Assigned last, so OnInActivity called during a resume still sees paused as true, pushes
		// the deadline back and reports a paused inactivity.
		paused = pauseStatus;
	}

	private void OnInActivity()
	{
		// Allows one inactivity report per idle period; only OnActivity clears the flag.
		if (alreadyInactive) {
			return;
		}
		
		alreadyInactive = true;
		Logger.InfoCh("comms", "User inactive for at least", inactiveTimerSeconds, "seconds. Was application paused: " + paused);

		if (paused)
		{
			// We were resumed before the app noticed the inactivity event; push back the
			// next event.
			OnActivity();
		}

		GameManager.instance.OnUserInactive(paused);
	}
}
