/// <summary>
/// Called for each entity by TileMap.ForEachEntity.
/// </summary>
public delegate void TileMapEntityHandler(TileEntity entity);
