/*
 * Reports that the count limit for a building type is reached until the command center hits a
 * required level. The command center is captured at construction. A click breaks, and DoAction
 * highlights that building. The portrait shows the command center template at the required level.
 */
using System.Collections.Generic;
using UnityEngine;
internal class MaxLimitOfBuildingTypeReachedReason : RequirementFailedReason
{
    private EntityTemplate template;
    private TileEntity castle;
    private int currentCount;
    
    public MaxLimitOfBuildingTypeReachedReason(UserProfile profile, EntityTemplate template, int currentCount, int reqLevel) 
    {
        this.template = template;
        this.currentCount = currentCount;
        this.reqLevel = reqLevel;
        // Captured once, so DoAction and GetPortraitTemplate use the command center as it was at
        // construction.
        castle = profile.GetCommandCenter();
    }

    public int reqLevel
    {
        get;
        private set;
    }

    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        shouldBreak = true;
        shouldSucceed = false;
    }

    public override void DoAction(int index)
    {
        RequirementsHelper.HighlightEntity(castle);
    }

    public override string GetLangPrefix()
    {
        return "MaxLimit";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        Dictionary<string, string> replacements = new Dictionary<string, string>();
        replacements["count"] = "" + currentCount;
        replacements["requiredLevel"] = "" + reqLevel;
        replacements["building"] = template.GetLocalName();
        return replacements;
    }

    public override string GetPrefabName()
    {
        return "UI/ReqNotMetWithImage";
    }

    public override EntityTemplate GetPortraitTemplate()
    {
        string type = castle.template.type;
        // Looks up the command center template of the same type at reqLevel, passing 0 for the
        // mode argument.
        BuildingTemplate b = GameManager.instance.gameConfig.FindBuildingTemplateByTypeAndLevelAndMode(type, reqLevel, 0);
        
        if (b != null)
        {
            return b;
        }

        // Falls back to the current command center template when no template exists at the
        // required level.
        return castle.template;
    }
}
