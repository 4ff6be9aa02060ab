using com.torvinex.panda.proto;

/// <summary>
/// A building template: the entity part in to, the building part in bto. Both must be set before
/// a property is read.
/// </summary>
public class BuildingTemplate : EntityTemplate
{
	public BuildingTemplateTo bto;

	public BuildingTemplate()
	{
	}

	public BuildingTemplate(BuildingTemplateTo bto)
	{
		this.bto = bto;
		CopyEntityFrom(bto.entityTo);
	}

	public int buildSec { get { return bto.buildSec; } }
	public int BoostTimeSecs { get { return bto.boostTimeSeconds; } }
	public int invisibleInBattle { get { return bto.invisibleInBattle; } }
	public float portraitZoom { get { return bto.portraitZoom; } }
	public long expireTimeMilliseconds { get { return bto.expireTimeMilliseconds; } }

	/// <summary>
	/// A building with an expiry time removes itself that many milliseconds after it is bought.
	/// </summary>
	public bool HasExpiryTime()
	{
		return bto.expireTimeMilliseconds > 0;
	}

	public TileEntity createEntity(OwnerType ownerType, EntityVariationTemplateWrapper variation, bool placeholder)
	{
		return new TileEntity(this, ownerType, variation, placeholder);
	}

	protected override float GetScaleForThisEntityType()
	{
		return ScaleOrOne(GameManager.instance.gameConfig.globalSettings.buildingScaleFactor);
	}

	internal static float ScaleOrOne(float factor)
	{
		return factor > 0f ? factor : 1f;
	}
}
