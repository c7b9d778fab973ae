/*
 * Before the game marks the deep resource grid for drawing, raises the WantDraw flag on the shared
 * FentanoBoolHolder object that SeeDeepOre reads.
 */
using HarmonyLib;
using Verse;
using UnityEngine;


namespace DeepResourceTextMod
{
    [HarmonyPatch(typeof(DeepResourceGrid), "MarkForDraw")]
    public static class DeepResourcesGrid_Draw_Patch
    {
        [HarmonyPrefix]
        public static void FlagWantDraw()
        {
            GameObject.Find("FentanoBoolHolder").GetComponent<HoldBoolScript>().WantDraw = true;
        }
    }
}
