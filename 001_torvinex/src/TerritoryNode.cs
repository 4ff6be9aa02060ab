using com.torvinex.panda.proto;

/// <summary>
/// The territory war node a battle was fought for.
/// </summary>
public class TerritoryNode
{
	public TerritoryNodeTemplate Template;

	public TerritoryNode(TerritoryNodeTemplate template)
	{
		Template = template;
	}
}
