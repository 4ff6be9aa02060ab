using System;

/// <summary>
/// Status effects a unit can carry at the same time.
/// </summary>
[Flags]
public enum BuffStatusFlags
{
	none = 0,
	stun = 1,
	knockdown = 2
}
