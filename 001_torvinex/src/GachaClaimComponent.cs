/// <summary>
/// The part of a gacha building that a GachaClaimCommand reports back to (the command keeps it in
/// gachaClaimComponent). Nothing reads from it.
/// </summary>
public class GachaClaimComponent
{
}
