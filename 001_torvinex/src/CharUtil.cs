using System.Text;

/// <summary>
/// Character helpers for player-typed text.
/// </summary>
public class CharUtil
{
	/// <summary>
	/// Removes characters outside the Basic Multilingual Plane (UTF-16 surrogate pairs such as
	/// emoji), which the game's fonts cannot show.
	/// </summary>
	public static string RemoveUtf16(string text)
	{
		if (string.IsNullOrEmpty(text))
		{
			return text;
		}
		StringBuilder sb = new StringBuilder(text.Length);
		foreach (char c in text)
		{
			if (!char.IsSurrogate(c))
			{
				sb.Append(c);
			}
		}
		return sb.ToString();
	}

	/// <summary>
	/// Whether the trimmed text is long enough: a text with wide (CJK) characters needs
	/// minWideLength characters, any other text minLength.
	/// </summary>
	public static bool StringMeetsLength(string text, int minWideLength, int minLength)
	{
		if (text == null)
		{
			return false;
		}
		string trimmed = RemoveUtf16(text).Trim();
		bool hasWide = false;
		foreach (char c in trimmed)
		{
			if (IsWide(c))
			{
				hasWide = true;
				break;
			}
		}
		return trimmed.Length >= (hasWide ? minWideLength : minLength);
	}

	private static bool IsWide(char c)
	{
		return (c >= '\u1100' && c <= '\u11FF')   // Hangul Jamo
			|| (c >= '\u2E80' && c <= '\u9FFF')   // CJK radicals, kana, CJK ideographs
			|| (c >= '\uAC00' && c <= '\uD7AF')   // Hangul syllables
			|| (c >= '\uF900' && c <= '\uFAFF')   // CJK compatibility ideographs
			|| (c >= '\uFF00' && c <= '\uFFEF');  // full-width forms
	}
}
