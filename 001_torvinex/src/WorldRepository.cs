/*
 * Builds a WorldTO from the world's tile map by converting each building entity into a BuildingTO.
 */
using com.torvinex.panda.proto;

/// <summary>
/// Responsible for converting a world to a transfer object.
/// </summary>
public class WorldRepository
{
    public WorldTO CreateTransferObjectFromWorld(GameWorld world)
    {
        WorldTO worldTO = new WorldTO();

        TileMapEntityHandler transformEntityToBuildingTO = (TileEntity entity) =>
        {
            // Non-building entities and buildings already queued for removal are left out of the
            // transfer object.
            if(entity.template is BuildingTemplate && !world.tilemap.IsEntityQueuedForRemoval(entity))
            {
                BuildingTO building = new BuildingTO();

                // The entity fills the BuildingTO's fields itself.
                entity.PopulateToTransferObject(building);

                worldTO.buildings.Add(building);
            }
        };

        world.tilemap.ForEachEntity(transformEntityToBuildingTO);

        return worldTO;
    }
}
