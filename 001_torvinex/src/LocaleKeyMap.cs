using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Maps the device's system language to the ISO-639-1 key the locales use.
/// </summary>
public class LocaleKeyMap
{
	private static readonly Dictionary<string, string> iso6391ByLanguage = new Dictionary<string, string>
	{
		{ "Arabic", "ar" }, { "Chinese", "zh" }, { "ChineseSimplified", "zh" }, { "ChineseTraditional", "zh" },
		{ "Czech", "cs" }, { "Danish", "da" }, { "Dutch", "nl" }, { "English", "en" }, { "Finnish", "fi" },
		{ "French", "fr" }, { "German", "de" }, { "Greek", "el" }, { "Hebrew", "he" }, { "Hungarian", "hu" },
		{ "Indonesian", "id" }, { "Italian", "it" }, { "Japanese", "ja" }, { "Korean", "ko" },
		{ "Norwegian", "no" }, { "Polish", "pl" }, { "Portuguese", "pt" }, { "Romanian", "ro" },
		{ "Russian", "ru" }, { "Spanish", "es" }, { "Swedish", "sv" }, { "Thai", "th" }, { "Turkish", "tr" },
		{ "Ukrainian", "uk" }, { "Vietnamese", "vi" }
	};

	/// <summary>
	/// The key of Application.systemLanguage, or fallback for a language without one.
	/// </summary>
	public static string GetSystemIso6391Key(string fallback)
	{
		string language = Application.systemLanguage.ToString();
		string key;
		return iso6391ByLanguage.TryGetValue(language, out key) ? key : fallback;
	}
}
