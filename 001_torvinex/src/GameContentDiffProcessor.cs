using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using com.torvinex.panda.proto;

/// <summary>
/// Applies the config's timed content diffs. A diff sets one value: group names a member of
/// GameConfigTo ("globalSettings", or a template list such as "buildings"), refId the template id
/// in that list, key the template member (a building's or troop's entity member is found through
/// its entityTo). A diff is in force from startTime until endTime (Unix ms, 0 leaves a side open).
/// </summary>
public static class GameContentDiffProcessor
{
	private const string RESTART_TAG = "restart";

	/// <summary>
	/// Puts back the values the diffs in force replaced, then applies the diffs in force at time.
	/// The config's PreviousDiffs then hold copies of the applied diffs with the values they
	/// replaced. Returns the diffs that came into or went out of force since the last run.
	/// </summary>
	public static List<ContentDiff> Run(GameConfig config, long time)
	{
		List<ContentDiff> previous = config.PreviousDiffs;
		for (int i = previous.Count - 1; i >= 0; i--)
		{
			SetValue(config, previous[i], previous[i].value);
		}

		HashSet<string> previouslyActive = new HashSet<string>();
		foreach (ContentDiff diff in previous)
		{
			previouslyActive.Add(Key(diff));
		}

		List<ContentDiff> applied = new List<ContentDiff>();
		List<ContentDiff> changed = new List<ContentDiff>();
		HashSet<string> nowActive = new HashSet<string>();
		foreach (ContentDiff diff in config.gameConfigTo.diffs)
		{
			if (!IsActive(diff, time))
			{
				continue;
			}
			object oldValue = GetValue(config, diff);
			if (!SetValue(config, diff, diff.value))
			{
				continue;
			}
			ContentDiff undo = new ContentDiff();
			undo.id = diff.id;
			undo.group = diff.group;
			undo.refId = diff.refId;
			undo.key = diff.key;
			undo.tags = diff.tags;
			undo.startTime = diff.startTime;
			undo.endTime = diff.endTime;
			undo.value = Convert.ToString(oldValue, CultureInfo.InvariantCulture);
			applied.Add(undo);
			nowActive.Add(Key(diff));
			if (!previouslyActive.Contains(Key(diff)))
			{
				changed.Add(diff);
			}
		}

		foreach (ContentDiff diff in previous)
		{
			if (!nowActive.Contains(Key(diff)))
			{
				changed.Add(diff);
			}
		}

		config.PreviousDiffs = applied;
		return changed;
	}

	/// <summary>
	/// True when a diff is tagged "restart": its change only takes effect after a new login.
	/// </summary>
	public static bool DiffsRequireRestart(List<ContentDiff> diffs)
	{
		foreach (ContentDiff diff in diffs)
		{
			foreach (string tag in StringUtils.SplitByComma(diff.tags))
			{
				if (tag.Trim() == RESTART_TAG)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// The config's current value at the diff's address, or null when there is none.
	/// </summary>
	public static object GetValue(GameConfig config, ContentDiff diff)
	{
		object target;
		MemberInfo member;
		if (!Resolve(config, diff, out target, out member))
		{
			return null;
		}
		return member is PropertyInfo ? ((PropertyInfo)member).GetValue(target, null) : ((FieldInfo)member).GetValue(target);
	}

	private static bool SetValue(GameConfig config, ContentDiff diff, string value)
	{
		object target;
		MemberInfo member;
		if (!Resolve(config, diff, out target, out member))
		{
			Logger.WarnCh("config", "Content diff " + diff.id + " has no target " + diff.group + "." + diff.refId + "." + diff.key);
			return false;
		}
		try
		{
			if (member is PropertyInfo)
			{
				PropertyInfo property = (PropertyInfo)member;
				property.SetValue(target, Parse(value, property.PropertyType), null);
			}
			else
			{
				FieldInfo field = (FieldInfo)member;
				field.SetValue(target, Parse(value, field.FieldType));
			}
			return true;
		}
		catch (Exception e)
		{
			Logger.WarnCh("config", "Content diff " + diff.id + " value '" + value + "' not applied: " + e.Message);
			return false;
		}
	}

	private static object Parse(string value, Type type)
	{
		if (type == typeof(string))
		{
			return value;
		}
		if (type.IsEnum)
		{
			return Enum.Parse(type, value, true);
		}
		if (type == typeof(bool) && (value == "0" || value == "1"))
		{
			return value == "1";
		}
		return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
	}

	private static bool IsActive(ContentDiff diff, long time)
	{
		return (diff.startTime <= 0 || time >= diff.startTime) && (diff.endTime <= 0 || time < diff.endTime);
	}

	private static string Key(ContentDiff diff)
	{
		return diff.group + "." + diff.refId + "." + diff.key;
	}

	/// <summary>
	/// Finds the object and writable member a diff addresses.
	/// </summary>
	private static bool Resolve(GameConfig config, ContentDiff diff, out object target, out MemberInfo member)
	{
		target = null;
		member = null;
		object group = ReadMember(config.gameConfigTo, diff.group);
		if (group == null || string.IsNullOrEmpty(diff.key))
		{
			return false;
		}

		IList list = group as IList;
		if (list == null)
		{
			target = group;
		}
		else
		{
			foreach (object item in list)
			{
				object id = ReadMember(item, "id");
				if (id == null)
				{
					id = ReadMember(ReadMember(item, "entityTo"), "id");
				}
				if (Equals(id, diff.refId))
				{
					target = item;
					break;
				}
			}
		}
		if (target == null)
		{
			return false;
		}

		member = FindMember(target.GetType(), diff.key);
		if (member == null)
		{
			object entity = ReadMember(target, "entityTo");
			if (entity != null)
			{
				target = entity;
				member = FindMember(entity.GetType(), diff.key);
			}
		}
		return member != null;
	}

	private static MemberInfo FindMember(Type type, string name)
	{
		PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
		if (property != null && property.CanWrite)
		{
			return property;
		}
		return type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
	}

	private static object ReadMember(object source, string name)
	{
		if (source == null || string.IsNullOrEmpty(name))
		{
			return null;
		}
		PropertyInfo property = source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
		if (property != null)
		{
			return property.GetValue(source, null);
		}
		FieldInfo field = source.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
		return field != null ? field.GetValue(source) : null;
	}
}
