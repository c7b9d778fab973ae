/*
 * Shows the defName of the deep resource under the mouse cursor while the deep resource grid is
 * being drawn. WorldLoaded finds or creates a GameObject named FentanoBoolHolder that carries a
 * HoldBoolScript. The Harmony prefix on MarkForDraw sets its WantDraw flag. OnGUI then draws the
 * label and clears the flag on its second consecutive call.
 */
using UnityEngine;
using Verse;
using System;
using RimWorld;

using HarmonyLib;

using HugsLib;
using HugsLib.Settings;



namespace DeepResourceTextMod
{
    public class SeeDeepOre : ModBase
    {
        private Boolean isWorldLoaded = false;

        private GameObject myWantDrawHolder;
  
        private HoldBoolScript holdBool;
        /// <summary>
        /// Flips on each OnGUI call while WantDraw is set, so the flag is cleared only on every
        /// second call.
        /// </summary>
        private bool setThisFrame;

        public override string ModIdentifier
        {
            get
            {
                return "feffeseedeeporeidentity";
            }
        }

        public override void WorldLoaded()
        {
            
            isWorldLoaded = true;
            GameObject boolHolder = GameObject.Find("FentanoBoolHolder");

            // Reusing an existing holder keeps a single object by that name, so the patch's
            // GameObject.Find and this mod share the same flag.
            if (!boolHolder)
            {
                myWantDrawHolder = new GameObject("FentanoBoolHolder");
                myWantDrawHolder.AddComponent<HoldBoolScript>();
         
            }
            else
            {
                myWantDrawHolder = boolHolder;
            }
            holdBool = myWantDrawHolder.GetComponent<HoldBoolScript>();
            
            base.WorldLoaded();
            
        }

        public override void OnGUI()
        {
            base.OnGUI();
            // Does nothing until WorldLoaded has assigned the holder; Unity's bool check also
            // treats a destroyed object as absent.
            if (!myWantDrawHolder)
            {
                return;
            }
            if (isWorldLoaded && holdBool.WantDraw)
            {
                IntVec3 mousePosition = UI.MouseCell();
                // The InBounds guard avoids reading the grid outside the map; a cell with no deep
                // resource gives null and no label.
                ThingDef thingDef = mousePosition.InBounds(Find.VisibleMap) ? Find.VisibleMap.deepResourceGrid.ThingDefAt(mousePosition) : null;

                if (thingDef != null)
                {
                    // Places a 100 by 20 box 10 px right of and 20 px above the cursor.
                    GUI.Label(new Rect(UI.MousePositionOnUIInverted + new Vector2(10, -20), new Vector2(100, 20)), thingDef.defName);
                }

                //draw the stuff for two frames in a row to prevent whiteout label effect
                if (!setThisFrame)
                {
                    setThisFrame = true;
                }
                else
                {
                    setThisFrame = false;
                    holdBool.WantDraw = false;
                }
            }
        }

    }
    /// <summary>
    /// A Unity component that holds the flag the patch and the mod share through the named
    /// GameObject.
    /// </summary>
    public class HoldBoolScript : MonoBehaviour
    {
        public Boolean WantDraw = false;
    }
}
