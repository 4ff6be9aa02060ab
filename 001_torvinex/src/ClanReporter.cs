/*
 * Builds a clan report as CSV text: a header and a row for the clan, then a header and one row per
 * member. CopyClipboard puts it on the clipboard, and Email opens it as the body of a mailto link.
 */
using System.Text;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Debug export of a clan and its members (from the debug console).
/// </summary>
public static class ClanReporter
{
	public enum Format
	{
		CSV
	}

	public static string Build(Clan clan)
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendLine("clanId,clanName,level,xp,trophies");
		sb.AppendLine(Csv(clan.clanId) + "," + Csv(clan.clanName) + "," + clan.Level + "," + clan.xp + "," + clan.trophies);
		sb.AppendLine("clide,name,trophies,xpContribution");
		foreach (ClanMemberTO member in clan.members)
		{
			sb.AppendLine(Csv(member.clide) + "," + Csv(member.name) + "," + member.trophies + "," + member.xpContribution);
		}
		return sb.ToString();
	}

	/// <summary>
	/// Copies the report to the clipboard.
	/// </summary>
	public static void CopyClipboard(Clan clan, Format format)
	{
		GUIUtility.systemCopyBuffer = Build(clan);
	}

	public static void Email(Clan clan, Format format)
	{
		string subject = "Clan report " + clan.clanName;
		// Both parts are percent-encoded, so the report's commas, spaces and line breaks survive
		// inside the URL.
		Application.OpenURL("mailto:?subject=" + System.Uri.EscapeDataString(subject) + "&body=" + System.Uri.EscapeDataString(Build(clan)));
	}

	private static string Csv(string value)
	{
		if (value == null)
		{
			return string.Empty;
		}
		// A field with a comma, quote or newline is wrapped in quotes with its inner quotes
		// doubled, so a"b,c becomes "a""b,c".
		if (value.IndexOf(',') >= 0 || value.IndexOf('"') >= 0 || value.IndexOf('\n') >= 0)
		{
			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}
		return value;
	}
}
