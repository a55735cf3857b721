/*
 * Harmony prefix that makes CraftingCampaignBehavior.IsOpened always report true.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;
using TaleWorlds.Core;

namespace CraftingUnlocked
{
    [HarmonyPatch(typeof(CraftingCampaignBehavior), "IsOpened")]
    public class BlacksmithIsOpenedPatch
    {

        static bool Prefix(ref bool __result)
        {
            __result = true;
            // Returning false makes Harmony skip the game's original check.
            return false;
        }
    }
}
