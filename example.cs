// The start: plays the game's part for SeeDeepOre on the stand-ins, and prints nothing of its own.
// It puts the ores on a new map and the mouse at the point given, draws the overlay once, then calls OnGUI() three times.
// dotnet run example.cs -- <mouse x> <mouse y> <ore defName> <cell x> <cell z> ...
#:project src/Source/DeepResourceTextMod.csproj
#:property PublishAot=false
using DeepResourceTextMod;
using UnityEngine;
using Verse;

Find.VisibleMap = new Map();
// Ore arguments come in triples after the two mouse coordinates, and a trailing partial triple is
// ignored.
for (int i = 2; i + 2 < args.Length; i += 3)
{
    Find.VisibleMap.deepResourceGrid.SetAt(new IntVec3(int.Parse(args[i + 1]), int.Parse(args[i + 2])), new ThingDef { defName = args[i] });
}
UI.MousePositionOnUIInverted = new Vector2(float.Parse(args[0]), float.Parse(args[1]));
SeeDeepOre mod = new SeeDeepOre();
mod.WorldLoaded();
// Without this call nothing is printed, as the tests show.
Find.VisibleMap.deepResourceGrid.MarkForDraw();
for (int i = 0; i < 3; i++)
{
    mod.OnGUI();
}
