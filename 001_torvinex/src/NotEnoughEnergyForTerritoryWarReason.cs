/*
 * Reports too little energy to join a territory war. The text is filled from the energy template
 * whose id matches the war template's energy, plus the time until the player gains more. The
 * dialog is flagged for updating and asks to hide once RequirementChecker finds enough energy
 * again.
 */
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
internal class NotEnoughEnergyForTerritoryWarReason : RequirementFailedReason
{
    private TerritoryWarTemplate temp;
    private UserProfile prof;
    public NotEnoughEnergyForTerritoryWarReason(TerritoryWarTemplate template, UserProfile profile)
    {
        temp = template;
        prof = profile;
    }

    public override string GetLangPrefix()
    {
        return "TW_NotEnoughEnergy";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        var replacements = new Dictionary<string, string>();
        // Without a template or profile, an empty dictionary is returned.
        if (temp != null && prof != null)
        {
            string energyId = temp.energy;
            var energies = GameManager.instance.gameConfig.energy;

            // Every matching template writes the keys, so with duplicate ids the last match wins;
            // with no match the energy keys are absent.
            foreach (EnergyTemplate check in energies)
            {
                if (check.id == energyId)
                {
                    replacements["energyName"] = Lang.GetString(check.nameKey);
                    replacements["energyQuantity"] = "" + check.rechargeNumber;
                    replacements["energyMaximum"] = "" + check.maxCount;
                    // Recharge seconds become a span; e.g. 3600 gives one hour, formatted with the
                    // flag set to true.
                    replacements["energyRechargeTime"] = DateUtils.CreateFriendlyTimeSpanString(new TimeSpan(0,0,check.rechargeTimeSeconds), true);
                }
            }

            TimeSpan timeUntilMore = prof.GetTimeUntilMoreEnergy();
            // Time until more energy comes from the profile each call, formatted with the flag set
            // to false.
            replacements["timeRemaining"] = DateUtils.CreateFriendlyTimeSpanString(timeUntilMore, false);
        }
        return replacements;
    }

    public override string GetPrefabName()
    {
        return "UI/ReqNotMetExt";
    }

    public override string GetImagePath(int index)
    {
        return "s3/OutOfEnergy";
    }

    public override bool ShouldUpdateDialog()
    {
        return true;
    }

    public override bool ShouldHideDialog()
    {
        // Re-checks the live profile, so the dialog can hide as soon as energy recovers.
        return RequirementChecker.EnoughEnergyForTerritoryWar(prof);
    }
}
