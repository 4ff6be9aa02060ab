/*
 * Reports that the owner level is too low for an entity variation. It is built from either a
 * template or a placed entity. Only the entity form makes DoAction open the upgrade panel for that
 * entity; the template form does nothing after the break.
 */
using System.Collections.Generic;

// Reason failed: You are not a high enough level to use the variation
public class NotEnoughLevelForVariationReason : RequirementFailedReason
{
    private TileEntity entity;
    private EntityTemplate template;
    private EntityVariationTemplateWrapper variation;

    public NotEnoughLevelForVariationReason(EntityTemplate template, EntityVariationTemplateWrapper variation)
    {
        this.template = template;
        this.variation = variation;
    }

    public NotEnoughLevelForVariationReason(TileEntity entity, EntityVariationTemplateWrapper variation)
    {
        this.entity = entity;
        // Template is taken from the entity, so the entity must be non-null here.
        this.template = entity.template;
        this.variation = variation;
    }

    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        shouldBreak = true;
        shouldSucceed = false;
    }

    public override void DoAction(int index)
    {
        // Null when built from a template alone, so DoAction is then a no-op.
        if(entity != null)
        {
            UpgradeBuildingPanel.Create(entity);
        }
    }

    public override string GetLangPrefix()
    {
        return "NotVarLevel";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        var replacements = new Dictionary<string, string>();
        // With no variation, an empty dictionary is returned and neither key is set.
        if (variation != null)
        {
            replacements["baseName"] = this.template.GetLocalName();
            replacements["levelRequired"] = ""+this.variation.requiredOwnerLevel;
        }
        return replacements;
    }
}
