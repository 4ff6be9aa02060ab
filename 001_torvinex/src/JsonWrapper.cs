using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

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
		settings.ContractResolver = PrivateStateResolver.Instance;
		return JsonConvert.DeserializeObject<T>(json, settings);
	}

	public static string Serialize(object value, JsonSerializerSettings settings = null, bool indented = false)
	{
		settings = settings ?? new JsonSerializerSettings { ContractResolver = PrivateStateResolver.Instance };
		return JsonConvert.SerializeObject(value, indented ? Formatting.Indented : Formatting.None, settings);
	}

	/// <summary>
	/// A game class that keeps all its state in private fields (e.g. AchievementProgressList) is
	/// written and read by those fields; other types by their public members as usual.
	/// </summary>
	class PrivateStateResolver : DefaultContractResolver
	{
		public static readonly PrivateStateResolver Instance = new PrivateStateResolver();

		protected override List<MemberInfo> GetSerializableMembers(Type objectType)
		{
			List<MemberInfo> members = base.GetSerializableMembers(objectType);
			if (members.Count == 0 && objectType.Assembly == typeof(JsonWrapper).Assembly)
			{
				members.AddRange(objectType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic));
			}
			return members;
		}

		protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
		{
			JsonProperty property = base.CreateProperty(member, memberSerialization);
			if (member is FieldInfo && !((FieldInfo)member).IsPublic)
			{
				property.Readable = property.Writable = true;
			}
			return property;
		}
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
