using UnityEngine;

/// <summary>
/// Marks an entity's view as one the player can tap; IsMovable says whether it can be dragged.
/// </summary>
public class SelectableComponent : MonoBehaviour
{
	public bool IsMovable;
}
