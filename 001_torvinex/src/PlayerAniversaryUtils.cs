/*
 * Wraps a user's name in a colour format when the account is more than two years old, the feature
 * flag is on and the profile is not a BattleNode.
 */
using System;

public class PlayerAniversaryUtils
{
    private const double TwoYearsInDays = 730;

    private const string TwoYearAniversaryColorFormattingTextKey = "two_year_aniversary_color_format_do_not_translate";
    private const string TwoYearAniversaryColorFormattingFallback = "[FFBA00]{0}[-]";

    private static bool HasSecondYearAniversary(DateTime accountCreated)
    {
        bool secondYear = false;
        if(GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.TwoYearAniversaryNameColour))
        {
            // The age must be strictly greater than 730 days; an account exactly 730 days old does
            // not qualify.
            secondYear = (ServerTime.GetInstance().GetCurrentTime() - accountCreated).TotalDays > TwoYearsInDays;
        }
        return secondYear;
    }

    public static string GetUserNameWithAniversaryColours(UserProfile userProfile)
    {
        // A user without a username gets an empty string, which is still wrapped when the
        // conditions hold.
        string username = userProfile.HasUsername() ? userProfile.username : string.Empty;
        if(userProfile.ProfileType != UserProfile.UserProfileType.BattleNode &&
            HasSecondYearAniversary(userProfile.GetCreationTime()))
        {
            // The localized format, or the fallback, must contain a {0} placeholder, which
            // string.Format replaces with the name.
            username = string.Format(Lang.GetString(TwoYearAniversaryColorFormattingTextKey, TwoYearAniversaryColorFormattingFallback, true), username);
        }
        return username;
    }
}
