using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the HotswitchableLangFonts in the scene. While the selected locale is a font's LocaleKey
/// (an empty LocaleKey means every locale), the original font, which the labels use, takes the
/// localised font's glyphs (its dynamic font); otherwise it has its own back.
/// </summary>
public class LangFontResolver
{
	private static readonly Dictionary<HotswitchableLangFont, Font> ownDynamicFonts = new Dictionary<HotswitchableLangFont, Font>();

	public static void Register(HotswitchableLangFont font)
	{
		if (font == null || font.OriginalFont == null || ownDynamicFonts.ContainsKey(font))
		{
			return;
		}
		ownDynamicFonts[font] = font.OriginalFont.dynamicFont;
		Apply(font, Lang.GetSelectedLocaleKey());
	}

	public static void Unregister(HotswitchableLangFont font)
	{
		Font own;
		if (font != null && ownDynamicFonts.TryGetValue(font, out own))
		{
			if (font.OriginalFont != null)
			{
				font.OriginalFont.dynamicFont = own;
			}
			ownDynamicFonts.Remove(font);
		}
	}

	/// <summary>
	/// Re-applies every registered font after a language change.
	/// </summary>
	public static void ApplyAll()
	{
		string localeKey = Lang.GetSelectedLocaleKey();
		foreach (HotswitchableLangFont font in new List<HotswitchableLangFont>(ownDynamicFonts.Keys))
		{
			Apply(font, localeKey);
		}
	}

	private static void Apply(HotswitchableLangFont font, string localeKey)
	{
		if (font.OriginalFont == null)
		{
			return;
		}
		bool matches = font.LocalizedFont != null && (string.IsNullOrEmpty(font.LocaleKey) || font.LocaleKey == localeKey);
		font.OriginalFont.dynamicFont = matches ? font.LocalizedFont.dynamicFont : ownDynamicFonts[font];
	}
}
