using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// The game's texts by key, from the selected locale (a LocaleTO: key, version, LangText list).
/// A locale comes from the copy the server sent last (saved by SetLanguageCommand.SaveLocale), else
/// from the bundled Resources "locale/&lt;localeKey&gt;" (LocaleTO as JSON). Replacements fill
/// "{name}" placeholders. A missing key gives the fallback if one is passed, else the key.
/// </summary>
public class Lang
{
	public const string PREF_LOCALE_KEY = Constants.PREF_LANG;
	public const string DEFAULT_LOCALE_KEY = "en";
	public const string RESOURCE_FOLDER = "locale/";

	private static Dictionary<string, string> texts = new Dictionary<string, string>();
	private static string selectedLocaleKey = DEFAULT_LOCALE_KEY;
	private static string selectedLocaleVersion = string.Empty;

	/// <summary>
	/// Selects the saved language, or the device's, or English, and loads its texts.
	/// </summary>
	public static void Init()
	{
		string key = PlayerPrefs.GetString(PREF_LOCALE_KEY, string.Empty);
		if (string.IsNullOrEmpty(key))
		{
			key = LocaleKeyMap.GetSystemIso6391Key(DEFAULT_LOCALE_KEY);
		}
		if (!LoadLocale(key) && key != DEFAULT_LOCALE_KEY)
		{
			Logger.InfoCh("lang", "No texts for locale '" + key + "', using " + DEFAULT_LOCALE_KEY);
			key = DEFAULT_LOCALE_KEY;
			LoadLocale(key);
		}
		selectedLocaleKey = key;
	}

	/// <summary>
	/// A new config is in use: makes sure the selected locale's texts are loaded and the
	/// language's fonts applied.
	/// </summary>
	public static void OnConfigChanged(GameConfig config)
	{
		if (texts.Count == 0)
		{
			LoadLocale(selectedLocaleKey);
		}
		LangFontResolver.ApplyAll();
		Logger.DebugCh("lang", "Config changed; locale " + selectedLocaleKey + " v" + selectedLocaleVersion + " has " + texts.Count + " texts");
	}

	public static string GetSelectedLocaleKey()
	{
		return selectedLocaleKey;
	}

	/// <summary>
	/// The version of the loaded texts; empty when none are loaded, so the server sends them.
	/// </summary>
	public static string GetSelectedLocaleVersion()
	{
		return selectedLocaleVersion;
	}

	/// <summary>
	/// Uses the locale the server sent, and keeps it for the next start.
	/// </summary>
	public static void SetLanguageUsingLocale(LocaleTO locale)
	{
		if (locale == null)
		{
			return;
		}
		Apply(locale);
		selectedLocaleKey = locale.localeKey;
		PlayerPrefs.SetString(PREF_LOCALE_KEY, locale.localeKey);
		try
		{
			SetLanguageCommand.SaveLocale(locale);
		}
		catch (Exception e)
		{
			Logger.WarnCh("lang", "Could not save locale " + locale.localeKey + ": " + e.Message);
		}
		LangFontResolver.ApplyAll();
	}

	/// <summary>
	/// Selects a language by key with the texts available locally; without any, the version is
	/// cleared so that the next profile sync fetches them.
	/// </summary>
	public static void SoftSetLanguageKey(string localeKey)
	{
		if (string.IsNullOrEmpty(localeKey))
		{
			return;
		}
		selectedLocaleKey = localeKey;
		PlayerPrefs.SetString(PREF_LOCALE_KEY, localeKey);
		if (!LoadLocale(localeKey))
		{
			selectedLocaleVersion = string.Empty;
		}
		LangFontResolver.ApplyAll();
	}

	public static string GetString(string key)
	{
		return GetString(key, null, null, false);
	}

	public static string GetString(string key, Dictionary<string, string> replacements)
	{
		return GetString(key, replacements, null, false);
	}

	public static string GetString(string key, string fallback)
	{
		return GetString(key, null, fallback, false);
	}

	public static string GetString(string key, string fallback, bool quiet)
	{
		return GetString(key, null, fallback, quiet);
	}

	public static string GetString(string key, Dictionary<string, string> replacements, string fallback)
	{
		return GetString(key, replacements, fallback, false);
	}

	/// <summary>
	/// The text of the key with "{name}" replaced from replacements. A missing key gives the
	/// fallback when it is not null, else the key; quiet leaves the missing key unlogged.
	/// </summary>
	public static string GetString(string key, Dictionary<string, string> replacements, string fallback, bool quiet)
	{
		string text;
		if (key == null || !texts.TryGetValue(key, out text) || text == null)
		{
			if (!quiet && key != null)
			{
				Logger.DebugCh("lang", "Missing text '" + key + "' in locale " + selectedLocaleKey);
			}
			text = fallback ?? key ?? string.Empty;
		}
		if (replacements != null)
		{
			foreach (KeyValuePair<string, string> pair in replacements)
			{
				text = text.Replace("{" + pair.Key + "}", pair.Value ?? string.Empty);
			}
		}
		return text;
	}

	public static Dictionary<string, string> MessageParamsToDictionary(List<MessageParamTO> messageParams)
	{
		Dictionary<string, string> result = new Dictionary<string, string>();
		if (messageParams != null)
		{
			foreach (MessageParamTO param in messageParams)
			{
				result[param.name] = param.value;
			}
		}
		return result;
	}

	/// <summary>
	/// Loads the saved or bundled texts of a locale; false when there are none.
	/// </summary>
	private static bool LoadLocale(string localeKey)
	{
		LocaleTO locale = null;
		try
		{
			locale = SetLanguageCommand.LoadLocaleByKey(localeKey);
		}
		catch (Exception e)
		{
			Logger.WarnCh("lang", "Saved locale " + localeKey + " unreadable: " + e.Message);
		}
		if (locale == null)
		{
			TextAsset asset = Resources.Load(RESOURCE_FOLDER + localeKey, typeof(TextAsset)) as TextAsset;
			if (asset)
			{
				locale = JsonWrapper.Deserialize<LocaleTO>(asset.text, true);
			}
		}
		if (locale == null)
		{
			return false;
		}
		Apply(locale);
		return true;
	}

	private static void Apply(LocaleTO locale)
	{
		Dictionary<string, string> loaded = new Dictionary<string, string>();
		if (locale.lang != null)
		{
			foreach (LangText langText in locale.lang)
			{
				if (langText.key != null)
				{
					loaded[langText.key] = langText.text;
				}
			}
		}
		texts = loaded;
		selectedLocaleVersion = locale.version ?? string.Empty;
		Logger.InfoCh("lang", "Locale " + locale.localeKey + " v" + selectedLocaleVersion + ": " + loaded.Count + " texts");
	}
}
