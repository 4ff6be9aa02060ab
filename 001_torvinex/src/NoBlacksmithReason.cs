/*
 * Reports that a blacksmith of a given type and level is needed. A click breaks without success,
 * and DoAction opens the building shop. The level and the localized blacksmith type fill the text.
 */
using UnityEngine;
using System.Collections.Generic;

internal class NoBlacksmithReason : RequirementFailedReason {
    private int lvl;
    private string type;
    public NoBlacksmithReason(string type, int level ) {
        lvl = level;
        this.type = type;
    }
    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed) {
        shouldBreak = true;
        shouldSucceed = false;
    }
    public override void DoAction(int index) {
        RequirementsHelper.ShowBuildingShop();
    }

    public override string GetLangPrefix() {
        return "NoBlacksmith";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        var replacements = new Dictionary<string, string>();
        replacements["level"] = "" + lvl;
        // Type name comes from the lang key "blacksmithType_" plus the stored type.
        replacements["blacksmithType"] = Lang.GetString("blacksmithType_" + type);

        return replacements;
    }
}
