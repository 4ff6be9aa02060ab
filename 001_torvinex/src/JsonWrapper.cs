using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;

/// <summary>
/// The game's JSON reader/writer; hands on to Newtonsoft.Json.
/// </summary>
public class JsonWrapper
{
	/// <summary>
	/// With ignoreUnknownFields false, a JSON field that the type lacks is an error.
	/// </summary>
	public static T Deserialize<T>(string json, bool ignoreUnknownFields)
	{
		JsonSerializerSettings settings = new JsonSerializerSettings();
		settings.MissingMemberHandling = ignoreUnknownFields ? MissingMemberHandling.Ignore : MissingMemberHandling.Error;
		return JsonConvert.DeserializeObject<T>(json, settings);
	}

	public static string Serialize(object value, JsonSerializerSettings settings = null, bool indented = false)
	{
		return JsonConvert.SerializeObject(value, indented ? Formatting.Indented : Formatting.None, settings ?? new JsonSerializerSettings());
	}

	/// <summary>
	/// "1,2,3" -> [1, 2, 3]; null or empty gives an empty list.
	/// </summary>
	public static List<int> CsvToIntList(string csv)
	{
		List<int> result = new List<int>();
		if (string.IsNullOrEmpty(csv))
		{
			return result;
		}
		foreach (string part in csv.Split(','))
		{
			string trimmed = part.Trim();
			if (trimmed.Length > 0)
			{
				result.Add(int.Parse(trimmed, CultureInfo.InvariantCulture));
			}
		}
		return result;
	}

	public static string IntListToCsv(List<int> values)
	{
		StringBuilder sb = new StringBuilder();
		if (values != null)
		{
			for (int i = 0; i < values.Count; i++)
			{
				if (i > 0)
				{
					sb.Append(',');
				}
				sb.Append(values[i].ToString(CultureInfo.InvariantCulture));
			}
		}
		return sb.ToString();
	}
}
