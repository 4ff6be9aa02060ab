using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Surveys and rating prompts from the game config (SurveyTemplate). Each game event that can
/// prompt one is a SurveyTrigger; a survey shows once its trigger has happened `parameter` times,
/// the player has reached minLevel and the platform is listed (empty: every platform). Accepting
/// opens the survey's link; an accepted survey is not shown again.
/// </summary>
public class SurveyHandler
{
	public enum SurveyTrigger
	{
		BuyGemsTrigger
	}

	public const string PREF_TRIGGER_COUNT = "survey.triggerCount.";
	public const string PREF_DONE = "survey.done.";

	private static SurveyHandler instance;

	public static SurveyHandler GetInstance()
	{
		if (instance == null)
		{
			instance = new SurveyHandler();
		}
		return instance;
	}

	public void ConsiderShowingSurvey(SurveyTrigger trigger)
	{
		int count = PlayerPrefs.GetInt(PREF_TRIGGER_COUNT + trigger, 0) + 1;
		PlayerPrefs.SetInt(PREF_TRIGGER_COUNT + trigger, count);
		GameConfig config = GameManager.instance.gameConfig;
		if (config == null || config.surveys == null)
		{
			return;
		}
		foreach (SurveyTemplate survey in config.surveys)
		{
			if (survey.triggerEvent == trigger.ToString() && count >= survey.parameter && IsEligible(survey))
			{
				ShowSurveyPopup(survey);
				return;
			}
		}
	}

	public void ShowSurveyPopup(SurveyTemplate survey)
	{
		Analytics.TrackEvent("survey_shown", new Dictionary<string, object> { { "survey", survey.id } });
		BasicDialog.Show(Lang.GetString(survey.textKey), Lang.GetString(survey.nowButtonKey), Lang.GetString(survey.laterButtonKey), delegate(bool accepted)
		{
			Analytics.TrackEvent(accepted ? "survey_accepted" : "survey_later", new Dictionary<string, object> { { "survey", survey.id } });
			if (accepted)
			{
				PlayerPrefs.SetInt(PREF_DONE + survey.id, 1);
				if (!string.IsNullOrEmpty(survey.link))
				{
					Application.OpenURL(survey.link);
				}
			}
		});
	}

	private static bool IsEligible(SurveyTemplate survey)
	{
		if (PlayerPrefs.GetInt(PREF_DONE + survey.id, 0) == 1)
		{
			return false;
		}
		UserProfile profile = GameManager.instance.profile;
		if (profile == null || profile.Level.Level < survey.minLevel)
		{
			return false;
		}
		if (string.IsNullOrEmpty(survey.platforms))
		{
			return true;
		}
		string platform = Application.platform == RuntimePlatform.Android ? "android"
			: Application.platform == RuntimePlatform.IPhonePlayer ? "ios" : "other";
		return survey.platforms.ToLowerInvariant().Contains(platform);
	}
}
