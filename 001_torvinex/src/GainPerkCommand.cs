/*
 * Gives the player a perk at the given level by replacing any perks of the same type with the
 * configured one. It then moves one skill point from available to spent and records both counts
 * before and after in the audit change.
 */
using com.torvinex.panda.proto;

/*
 * This command gives the player a + perk to boost attack or defense, depending on the type.
 */

public class GainPerkCommand : AuditChangeCommand
{
    private UserProfile profile;
    
    private string perkType;
    
    private int perkLevel;
    
    public GainPerkCommand (UserProfile profile, string perkType, int perkLevel)
    {
        this.profile = profile;

        this.perkType = perkType;

        this.perkLevel = perkLevel;
    }
	
	public override void executeAndPopulateAuditForRemote (BaseAuditChange baseAuditChange) {
        Logger.InfoCh("PersonalPerk", "Gaining perk '" + perkType + ":" + perkLevel + "'.");
        // Remove all perks of the given type
        profile.PerkRepository.RemovePerksByType(perkType);

        // Add the given perk
        profile.PerkRepository.Add(GameManager.instance.gameConfig.personalPerks.FindPerkByTypeAndLevel(perkType, perkLevel));
        GainPerkAuditChange gainPerkChange = new GainPerkAuditChange();

        // Example: 3 available and 2 spent before become 2 available and 3 spent after, and both
        // pairs go into the audit change.
        gainPerkChange.skillPointsAvailableBefore = profile.SkillPoints.SkillPointsAvailable;
		gainPerkChange.skillPointsSpentBefore = profile.SkillPoints.SkillPointsSpent;

        profile.SkillPoints.SkillPointsSpent++;
        profile.SkillPoints.SkillPointsAvailable--;

        gainPerkChange.skillPointsAvailableAfter = profile.SkillPoints.SkillPointsAvailable;
		gainPerkChange.skillPointsSpentAfter = profile.SkillPoints.SkillPointsSpent;

        gainPerkChange.perkType = perkType;
        gainPerkChange.level = perkLevel;

		baseAuditChange.type = AuditChangeType.GAIN_PERK;
		baseAuditChange.gainPerk = gainPerkChange;
    }
}
