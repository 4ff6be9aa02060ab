/*
 * Marks a pan limit on the map that stays limiting until the node named by dismissOnNodeId is
 * completed. With no id, IsLimiting keeps its inspector value. Start and MapWasUpdated recompute
 * it.
 */
using UnityEngine;

public class MapPanBarrier : MonoBehaviour
{
	public string dismissOnNodeId;
	public bool IsLimiting = false;
	public bool Vertical;
	
	// Use this for initialization
	void Start ()
	{
		MapWasUpdated();
	}
	
	public void MapWasUpdated()
	{
		if (dismissOnNodeId == null || dismissOnNodeId == string.Empty)
		{
			return;
		}
		
		NodeProgress nodeProgress = GameManager.instance.profile.NodeProgression.GetNodeProgress(dismissOnNodeId);
		IsLimiting = nodeProgress == null || !nodeProgress.completed;
	}

	void OnDrawGizmos()
	{
		if (Vertical) {
			Gizmos.DrawWireCube(transform.position, new Vector3(400, 0.2f, 0.2f));
		} else {
			Gizmos.DrawWireCube(transform.position, new Vector3(0.2f, 80, 0.2f));
		}
	}
}
