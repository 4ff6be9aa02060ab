using System;

/// <summary>
/// A shop building that expires some time after it is built; it also shows how long it lasts.
/// </summary>
public class ShopItemBuildingExtra : ShopItemBuilding
{
	public UILabel ExpiryLabel;

	public override void SetBuildingTemplate(BuildingTemplate template)
	{
		base.SetBuildingTemplate(template);
		if (template != null && template.HasExpiryTime())
		{
			TimeSpan lifetime = TimeSpan.FromMilliseconds(template.expireTimeMilliseconds);
			SetLabel(ExpiryLabel, DateUtils.CreateFriendlyTimeSpanString(lifetime));
		}
	}
}
