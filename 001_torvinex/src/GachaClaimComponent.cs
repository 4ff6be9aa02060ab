/// <summary>
/// The part of a gacha building that a GachaClaimCommand reports back to (the command keeps it in
/// gachaClaimComponent). The first commit reads nothing from it.
/// </summary>
public class GachaClaimComponent
{
}
