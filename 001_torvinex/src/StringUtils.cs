using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

/// <summary>
/// String helpers: splitting config lists, number formatting, Base64 text, and named reusable
/// StringBuilders for building log text.
/// </summary>
public class StringUtils
{
	private static readonly Dictionary<string, StringBuilder> builders = new Dictionary<string, StringBuilder>();

	/// <summary>
	/// 1234567 -> "1,234,567".
	/// </summary>
	public static string AddCommasToNumber(int number)
	{
		return number.ToString("#,0", CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Returns the builder kept under this id, emptied.
	/// </summary>
	public static StringBuilder CreateStringBuilder(string id)
	{
		lock (builders)
		{
			StringBuilder sb;
			if (!builders.TryGetValue(id, out sb))
			{
				sb = new StringBuilder();
				builders[id] = sb;
			}
			sb.Length = 0;
			return sb;
		}
	}

	/// <summary>
	/// Appends the parts to the builder kept under this id.
	/// </summary>
	public static void Append(string id, params string[] parts)
	{
		lock (builders)
		{
			StringBuilder sb;
			if (!builders.TryGetValue(id, out sb))
			{
				sb = new StringBuilder();
				builders[id] = sb;
			}
			foreach (string part in parts)
			{
				sb.Append(part);
			}
		}
	}

	/// <summary>
	/// Concatenates the parts using the builder kept under this id.
	/// </summary>
	public static string CreateString(string id, params string[] parts)
	{
		lock (builders)
		{
			StringBuilder sb = CreateStringBuilder(id);
			foreach (string part in parts)
			{
				sb.Append(part);
			}
			return sb.ToString();
		}
	}

	public static string ToBase64(string text)
	{
		return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty));
	}

	public static string FromBase64(string base64)
	{
		if (string.IsNullOrEmpty(base64))
		{
			return string.Empty;
		}
		return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
	}

	public static string[] SplitByComma(string text)
	{
		return Split(text, ',');
	}

	public static string[] SplitByHyphen(string text)
	{
		return Split(text, '-');
	}

	public static string[] SplitByPipe(string text)
	{
		return Split(text, '|');
	}

	/// <summary>
	/// "1.5,2,10" -> [1.5, 2, 10].
	/// </summary>
	public static List<float> SplitToFloatByComma(string text)
	{
		List<float> result = new List<float>();
		foreach (string part in SplitByComma(text))
		{
			if (part.Length > 0)
			{
				result.Add(float.Parse(part, CultureInfo.InvariantCulture));
			}
		}
		return result;
	}

	/// <summary>
	/// "arrow-1.0,magical-0.0" -> (arrow, 1.0), (magical, 0.0).
	/// </summary>
	public static List<StringAndFloat> SplitToStringAndFloats(string text)
	{
		List<StringAndFloat> result = new List<StringAndFloat>();
		foreach (string part in SplitByComma(text))
		{
			int hyphen = part.IndexOf('-');
			if (hyphen <= 0)
			{
				continue;
			}
			string type = part.Substring(0, hyphen).Trim();
			float value = float.Parse(part.Substring(hyphen + 1), CultureInfo.InvariantCulture);
			result.Add(new StringAndFloat(type, value));
		}
		return result;
	}

	/// <summary>
	/// Null or empty text gives no parts; each part is trimmed.
	/// </summary>
	private static string[] Split(string text, char separator)
	{
		if (string.IsNullOrEmpty(text))
		{
			return new string[0];
		}
		string[] parts = text.Split(separator);
		for (int i = 0; i < parts.Length; i++)
		{
			parts[i] = parts[i].Trim();
		}
		return parts;
	}
}
