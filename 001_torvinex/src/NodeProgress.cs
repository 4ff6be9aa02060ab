using com.torvinex.panda.proto;

/// <summary>
/// The player's result on one map node: whether it is completed, the stars earned and the
/// resources taken from it.
/// </summary>
public class NodeProgress
{
	public string nodeId;
	public bool completed;
	public int stars;
	public int solidResourceStolen;
	public int liquidResourceStolen;

	public NodeProgress(string nodeId)
	{
		this.nodeId = nodeId;
	}

	public NodeProgress(NodeProgressTO to)
	{
		nodeId = to.nodeId;
		completed = to.completed;
		stars = to.stars;
		solidResourceStolen = to.solidResourceStolen;
		liquidResourceStolen = to.liquidResourceStolen;
	}

	public NodeProgressTO PopulateToTransferObject(NodeProgressTO to)
	{
		to.nodeId = nodeId;
		to.completed = completed;
		to.stars = stars;
		to.solidResourceStolen = solidResourceStolen;
		to.liquidResourceStolen = liquidResourceStolen;
		return to;
	}
}
