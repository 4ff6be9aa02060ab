/*
 * Fills one starter pack bonus row. The diamond and onyx methods pass an amount, a name key and an
 * image path. Populate reads a bonus bundle template and chooses between a timed building and a
 * resource amount. Every path ends in Show, which writes to whichever labels and image are wired.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// One bonus of a starter pack: an amount of diamonds or onyx, or a bonus bundle (a building for
/// some days, or an amount of a resource).
/// </summary>
public class BonusBundleItem : MonoBehaviour
{
	public UILabel AmountLabel;
	public UILabel NameLabel;
	public UIImageWithPathSymbol Image;

	public void PopulateWithDiamonds(int amount, string image)
	{
		Show(StringUtils.AddCommasToNumber(amount), Lang.GetString("BonusBundleDiamonds"), image);
	}

	public void PopulateWithOnyx(int amount, string image)
	{
		Show(StringUtils.AddCommasToNumber(amount), Lang.GetString("BonusBundleOnyx"), image);
	}

	public void Populate(BonusBundleTemplate bundle)
	{
		if (bundle == null)
		{
			return;
		}
		// A set building template id wins; the resource fields are read only when it is empty.
		if (!string.IsNullOrEmpty(bundle.buildingTemplate))
		{
			BuildingTemplate building = GameManager.instance.gameConfig.getBuildingTemplate(bundle.buildingTemplate, true);
			// An id the config does not know still shows, as the raw id, but with no picture.
			string name = building != null ? building.GetLocalName() : bundle.buildingTemplate;
			Show(Lang.GetString("BonusBundleDays", new Dictionary<string, string> { { "days", bundle.timeDays.ToString() } }), name, null);
			if (Image != null && building != null)
			{
				Image.SetStructureTemplate(building);
			}
		}
		else
		{
			ResourceTypes resource = ResourceTypesUtil.ResourceFromString(bundle.resourceType);
			Show(StringUtils.AddCommasToNumber(bundle.resourceAmount), ResourceTypesUtil.GetLocalizedResourceName(resource), null);
			RewardImageUtils.PopulateImageForResourceType(Image, resource);
		}
	}

	/// <summary>
	/// Null labels are skipped. A null or empty image leaves the current picture, so Populate sets
	/// its images itself.
	/// </summary>
	private void Show(string amount, string name, string image)
	{
		if (AmountLabel != null)
		{
			AmountLabel.text = amount;
		}
		if (NameLabel != null)
		{
			NameLabel.text = name;
		}
		if (Image != null && !string.IsNullOrEmpty(image))
		{
			Image.SetPath(image);
		}
	}
}
