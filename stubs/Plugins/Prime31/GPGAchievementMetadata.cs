// Stand-in for the Prime31 Play Game Services plug-in: an achievement and the player's progress.
// state: 0 unlocked, 1 revealed, 2 hidden; type: 0 standard, 1 incremental.
public class GPGAchievementMetadata
{
    public string achievementId;
    public int state;
    public int type;
    public int completedSteps;
    public double numberOfSteps;
}
