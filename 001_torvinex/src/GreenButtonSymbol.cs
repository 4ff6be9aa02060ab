/// <summary>
/// The green variant of the simple button (its own prefab); it behaves as a SimpleButtonSymbol.
/// </summary>
public class GreenButtonSymbol : SimpleButtonSymbol
{
}
