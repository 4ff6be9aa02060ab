using UnityEngine;

/// <summary>
/// A portrait of a building rendered from its prefab, with the building's level when asked for.
/// </summary>
public class ItemPortraitSymbol : MonoBehaviour
{
	public UILabel LevelLabel;
	public RenderTexture Portrait;

	public void SetTemplate(BuildingTemplate template, EntityVariationTemplateWrapper variation, bool showLevel)
	{
		if (template == null)
		{
			return;
		}
		Portrait = EntityPrefabTextureMaker.GenerateFor(template, variation);
		if (LevelLabel != null)
		{
			LevelLabel.gameObject.SetActive(showLevel);
			LevelLabel.text = template.level.ToString();
		}
	}
}
