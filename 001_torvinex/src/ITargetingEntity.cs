/// <summary>
/// A component that chooses a target for its entity.
/// </summary>
public interface ITargetingEntity
{
	ITileEntityTarget CurrentTarget { get; }
	TileEntity GetTargetEntity();
}
