using UnityEngine;

/// <summary>
/// One footstep on the path leading to a map node; it shows the node's state (completed steps
/// look walked) and is hidden while the node is.
/// </summary>
public class MapNodeStepView : MonoBehaviour
{
	public int stepCount;
	public NodeState shownState = NodeState.Unrevealed;
	public bool shownCompleted;
	public bool visible;

	public void SetNodeState(NodeState state, bool completed)
	{
		shownState = state;
		shownCompleted = completed;
	}

	public void SetVisible(bool isVisible)
	{
		visible = isVisible;
		gameObject.SetActive(isVisible);
	}
}
