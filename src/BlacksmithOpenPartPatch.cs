/*
 * Harmony prefix that turns CraftingCampaignBehavior.OpenPart into a no-op.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;
using TaleWorlds.Core;

namespace CraftingUnlocked
{
    [HarmonyPatch(typeof(CraftingCampaignBehavior), "OpenPart")]
    public class BlacksmithOpenPartPatch
    {
        static bool Prefix()
        {

            // Returning false stops the original method from running.
            return false;
        }
    }
}
