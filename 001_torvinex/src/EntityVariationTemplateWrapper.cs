using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// One level of a variation (a variant look and bonus) that troops or buildings of the owner
/// types can use, read from its transfer object.
/// </summary>
public class EntityVariationTemplateWrapper
{
	public EntityVariationTemplateTo to;
	private List<string> _ownerTypes;

	public EntityVariationTemplateWrapper(EntityVariationTemplateTo to)
	{
		this.to = to;
	}

	public string id { get { return to.id; } }
	/// <summary>
	/// The variation type; its levels share it.
	/// </summary>
	public string type { get { return to.type; } }
	public int level { get { return to.level; } }
	/// <summary>
	/// Lang key of the variation's name.
	/// </summary>
	public string name { get { return to.nameKey; } }
	public string replacementPrefab { get { return to.replacementPrefab; } }
	/// <summary>
	/// Level the owning troop or building needs before this variation level can be used.
	/// </summary>
	public int requiredOwnerLevel { get { return to.requiredOwnerLevel; } }
	public int upgradePrice { get { return to.upgradePrice; } }
	public string upgradeResource { get { return to.upgradeResource; } }
	public int upgradeTimeSec { get { return to.upgradeTimeSec; } }

	/// <summary>
	/// The troop or building types that can use the variation, from the comma separated list.
	/// </summary>
	public List<string> ownerTypes
	{
		get
		{
			if (_ownerTypes == null)
			{
				_ownerTypes = new List<string>(StringUtils.SplitByComma(to.ownerTypes));
			}
			return _ownerTypes;
		}
	}
}
