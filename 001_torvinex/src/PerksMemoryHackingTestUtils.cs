using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// Debug menu actions that change personal perks in memory only, with no audit change, the way
/// a memory editor would; used to check that the server detects tampered perks in battle.
/// </summary>
public class PerksMemoryHackingTestUtils
{
	/// <summary>
	/// Adds every owned perk a second time to the attacking player's profile.
	/// </summary>
	public static void SimulateMemoryHackToAddAttackerPerks()
	{
		UserProfile profile = GameManager.instance.profile;
		foreach (PersonalPerkDiffTemplate perk in OwnedPerks(profile))
		{
			profile.PerkRepository.Add(GameManager.instance.gameConfig.personalPerks.FindPerkByTypeAndLevel(perk.type, perk.level));
		}
		Logger.InfoCh("PersonalPerk", "Hack: duplicated the attacker's perks.");
	}

	/// <summary>
	/// Raises every owned perk of the attacking player by one level.
	/// </summary>
	public static void SimulateMemoryHackToModifyOwnedAttackerPerks()
	{
		RaisePerks(GameManager.instance.profile);
		Logger.InfoCh("PersonalPerk", "Hack: raised the attacker's perks.");
	}

	/// <summary>
	/// Removes every perk of the defending village's owner.
	/// </summary>
	public static void SimulateMemoryHackToRemoveAllOwnerDefencePerks()
	{
		UserProfile owner = GetDefender();
		if (owner == null)
		{
			return;
		}
		foreach (PersonalPerkDiffTemplate perk in OwnedPerks(owner))
		{
			owner.PerkRepository.RemovePerksByType(perk.type);
		}
		Logger.InfoCh("PersonalPerk", "Hack: removed the defender's perks.");
	}

	/// <summary>
	/// Raises every perk of the defending village's owner by one level.
	/// </summary>
	public static void SimulateMemoryHackToModifyOwnerDefencePerks()
	{
		UserProfile owner = GetDefender();
		if (owner == null)
		{
			return;
		}
		RaisePerks(owner);
		Logger.InfoCh("PersonalPerk", "Hack: raised the defender's perks.");
	}

	private static void RaisePerks(UserProfile profile)
	{
		foreach (PersonalPerkDiffTemplate perk in OwnedPerks(profile))
		{
			var raised = GameManager.instance.gameConfig.personalPerks.FindPerkByTypeAndLevel(perk.type, perk.level + 1);
			if (raised != null)
			{
				profile.PerkRepository.RemovePerksByType(perk.type);
				profile.PerkRepository.Add(raised);
			}
		}
	}

	private static List<PersonalPerkDiffTemplate> OwnedPerks(UserProfile profile)
	{
		return new List<PersonalPerkDiffTemplate>(profile.PerkRepository.GetPerkDiffTemplates());
	}

	private static UserProfile GetDefender()
	{
		GameWorld world = GameManager.instance.activeWorld;
		if (world == null || world.ownersProfile == null)
		{
			Logger.InfoCh("PersonalPerk", "Couldn't find owner for active world.");
			return null;
		}
		return world.ownersProfile;
	}
}
