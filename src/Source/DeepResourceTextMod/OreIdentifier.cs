/*
 * A building that caches its power component on spawn, copies that component's on/off state into a
 * public flag every tick, and clears the flag when destroyed.
 */
using Verse;
using RimWorld;

using HugsLib;
using UnityEngine;
using Verse.Sound;
using Verse.AI.Group;
using Verse.AI;


namespace DeepResourceTextMod
{
    class OreIdentifier : Building
    {
        private CompPowerTrader powerComp;
        public bool PowerIsOn;

        public override void SpawnSetup(Map map, bool respawningAfterLoad)
        {
            base.SpawnSetup(map, respawningAfterLoad);
            powerComp = this.GetComp<CompPowerTrader>();
        }

        public override void Tick()
        {
            // SpawnSetup must run first, because powerComp is null until then.
            PowerIsOn = powerComp.PowerOn;
            base.Tick();
        }

        public override void Destroy(DestroyMode mode = DestroyMode.Vanish)
        {
            
            PowerIsOn = false;
            base.Destroy(mode);
        }
    }

   

}
