/// <summary>
/// Where a SceneTranistion goes; every value but Quit is a scene of the same name.
/// </summary>
public enum SceneDestination
{
	Login,
	TileWorld,
	Map,
	TerritoryMap,
	Quit
}
