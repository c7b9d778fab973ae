/*
 * Checks SeeDeepOre and OreIdentifier against the stubs: the first test captures console output to
 * see when an ore label is printed, and the second flips a power comp's state between ticks and
 * then destroys the building.
 */
#:package xunit.v3@4.0.3
#:project src/Source/DeepResourceTextMod.csproj
#:property PublishAot=false
using System;
using System.IO;
using DeepResourceTextMod;
using RimWorld;
using UnityEngine;
using Verse;
using Xunit;

public class Tests
{
    [Fact]
    public void LabelsOreUnderMouseForTwoGuiCallsAfterMarkForDraw()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Find.VisibleMap = new Map();
        Find.VisibleMap.deepResourceGrid.SetAt(new IntVec3(2, 3), new ThingDef { defName = "MineableGold" });
        UI.MousePositionOnUIInverted = new Vector2(120, 170);
        SeeDeepOre mod = new SeeDeepOre();
        mod.OnGUI();
        mod.WorldLoaded();
        mod.OnGUI();
        Assert.Equal("", output.ToString());
        // Mouse 120,170 divided by 50 gives cell (2,3), where the gold was set.
        string label = "130,150 MineableGold\n";
        Find.VisibleMap.deepResourceGrid.MarkForDraw();
        mod.OnGUI();
        Assert.Equal(label, output.ToString());
        // One MarkForDraw yields labels on two OnGUI calls only, so the third call adds nothing.
        mod.OnGUI();
        mod.OnGUI();
        Assert.Equal(label + label, output.ToString());
        // 12600/50 is cell 252, past the 250-wide map, so no label follows.
        UI.MousePositionOnUIInverted = new Vector2(12600, 120);
        Find.VisibleMap.deepResourceGrid.MarkForDraw();
        mod.OnGUI();
        Assert.Equal(label + label, output.ToString());
    }

    [Fact]
    public void OreIdentifierPowerIsOnFollowsCompUntilDestroyed()
    {
        CompPowerTrader power = new CompPowerTrader { PowerOn = true };
        OreIdentifier building = new OreIdentifier { comp = power };
        building.SpawnSetup(new Map(), false);
        building.Tick();
        Assert.True(building.PowerIsOn);
        power.PowerOn = false;
        building.Tick();
        Assert.False(building.PowerIsOn);
        power.PowerOn = true;
        building.Tick();
        // Destroy clears PowerIsOn even though the comp still reports power.
        building.Destroy();
        Assert.False(building.PowerIsOn);
    }
}
