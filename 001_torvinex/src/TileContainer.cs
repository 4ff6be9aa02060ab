using System.Collections.Generic;

/// <summary>
/// The entities of one side standing on one tile.
/// </summary>
public class TileContainer
{
	public List<TileEntity> entities = new List<TileEntity>();
}
