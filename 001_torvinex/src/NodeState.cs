/// <summary>
/// A map node's display state, from not yet shown to completed.
/// </summary>
public enum NodeState
{
	Unrevealed,
	Locked,
	Available,
	Completed
}
