/// <summary>
/// A three-state flag: not yet worked out, true or false.
/// </summary>
public enum Trigit
{
	Undefined,
	True,
	False
}
