// Stand-in for the Prime31 Play Game Services plug-in: the signed-in player.
public class GPGPlayerInfo
{
    public string playerId;
    public string name;
}
