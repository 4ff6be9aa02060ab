using System;

/// <summary>
/// Tests profile conditions written as macros, one a line, all of which must hold. A line is a
/// name with an optional ":argument", negated by a leading "!": "nameNotSet",
/// "carpenterLevelBelow:3", "!carpenterLevelBelow:3". An unknown macro is false.
/// </summary>
public class MacroCondition
{
	public static readonly MacroCondition Shared = new MacroCondition();

	public bool TestMultiLineMacro(UserProfile profile, string macro)
	{
		if (profile == null || string.IsNullOrEmpty(macro))
		{
			return false;
		}
		foreach (string rawLine in macro.Split('\n'))
		{
			string line = rawLine.Trim();
			if (line.Length > 0 && !TestMacro(profile, line))
			{
				return false;
			}
		}
		return true;
	}

	private bool TestMacro(UserProfile profile, string line)
	{
		bool negate = line.StartsWith("!");
		if (negate)
		{
			line = line.Substring(1).Trim();
		}
		string name = line;
		string argument = null;
		int colon = line.IndexOf(':');
		if (colon >= 0)
		{
			name = line.Substring(0, colon).Trim();
			argument = line.Substring(colon + 1).Trim();
		}
		bool result;
		switch (name)
		{
			case "nameNotSet":
				result = !profile.HasUsername();
				break;
			case "carpenterLevelBelow":
				result = profile.GetNumCarpenterSlots() < ParseInt(argument);
				break;
			default:
				Logger.WarnCh("macro", "Unknown macro '" + name + "'");
				return false;
		}
		return negate ? !result : result;
	}

	private static int ParseInt(string argument)
	{
		int value;
		if (!int.TryParse(argument, out value))
		{
			throw new ArgumentException("Macro argument is not a number: '" + argument + "'");
		}
		return value;
	}
}
