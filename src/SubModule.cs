/*
 * Applies the assembly's Harmony patches when the game loads this module, showing progress and
 * failures as in-game messages.
 */
using System;
using HarmonyLib;
using TaleWorlds.Core;

namespace CraftingUnlocked
{
    class SubModule : TaleWorlds.MountAndBlade.MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            try
            {

                InformationManager.DisplayMessage(new InformationMessage("Patching"));
                var harmony = new Harmony("mod.bannerlord.craftingunlocked");
                // PatchAll finds HarmonyPatch-attributed classes in the calling assembly, such as
                // the two prefixes.
                harmony.PatchAll();
            }
            catch (Exception e)
            {
                InformationManager.DisplayMessage(new InformationMessage("Error patching:\n" + e.Message));
            }
        }
    }
}
