/*
 * Keeps one NodeProgress per node id in a dictionary, so storing progress for a node replaces the
 * old entry. Lookups go through GetNodeProgress, which returns null for a null or unknown id.
 * HasCompletedNode and the completed count build on that. Loading from transfer objects rebuilds
 * the whole set. Copy yields independent NodeProgress objects.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The player's progress over the map nodes, one NodeProgress per node played.
/// </summary>
public class NodeProgression
{
	private readonly Dictionary<string, NodeProgress> progressByNode = new Dictionary<string, NodeProgress>();

	/// <summary>
	/// Null for a node never played.
	/// </summary>
	public NodeProgress GetNodeProgress(string nodeId)
	{
		NodeProgress progress;
		if (nodeId != null && progressByNode.TryGetValue(nodeId, out progress))
		{
			return progress;
		}
		return null;
	}

	/// <summary>
	/// Replaces the progress stored for the same node.
	/// </summary>
	public void SetNodeProgress(NodeProgress progress)
	{
		// progress.nodeId must not be null, since the dictionary indexer throws on a null key.
		progressByNode[progress.nodeId] = progress;
	}

	public bool HasCompletedNode(string nodeId)
	{
		NodeProgress progress = GetNodeProgress(nodeId);
		return progress != null && progress.completed;
	}

	public int GetNumNodesCompleted()
	{
		int count = 0;
		foreach (NodeProgress progress in progressByNode.Values)
		{
			if (progress.completed)
			{
				count++;
			}
		}
		return count;
	}

	public void PopulateFromTransferObject(List<NodeProgressTO> tos)
	{
		// Clearing first drops nodes absent from the list; for duplicate ids the last one wins.
		progressByNode.Clear();
		foreach (NodeProgressTO to in tos)
		{
			SetNodeProgress(new NodeProgress(to));
		}
	}

	public void PopulateToTransferObject(List<NodeProgressTO> tos)
	{
		// The list ends with exactly one transfer object per stored node.
		tos.Clear();
		foreach (NodeProgress progress in progressByNode.Values)
		{
			tos.Add(progress.PopulateToTransferObject(new NodeProgressTO()));
		}
	}

	public NodeProgression Copy()
	{
		NodeProgression copy = new NodeProgression();
		foreach (NodeProgress progress in progressByNode.Values)
		{
			// Going through a fresh transfer object gives the copy its own NodeProgress instances,
			// so changing them leaves this progression unchanged.
			copy.SetNodeProgress(new NodeProgress(progress.PopulateToTransferObject(new NodeProgressTO())));
		}
		return copy;
	}
}
