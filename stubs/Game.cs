// A plain stand-in for Unity, RimWorld and HugsLib, which no registry serves: only the members the mod calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        private static Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
        private List<MonoBehaviour> components = new List<MonoBehaviour>();
        public GameObject(string name) { named[name] = this; }
        public static GameObject Find(string name) { return named.GetValueOrDefault(name); }
        public T AddComponent<T>() where T : MonoBehaviour, new() { T component = new T(); components.Add(component); return component; }
        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public static implicit operator bool(GameObject gameObject) { return gameObject != null; }
    }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
    }

    public record struct Rect(Vector2 position, Vector2 size);

    public static class GUI
    {
        /// <summary>
        /// Prints the position and text as one console line instead of drawing a label, unlike
        /// Unity.
        /// </summary>
        public static void Label(Rect position, string text) { Console.WriteLine($"{position.position.x},{position.position.y} {text}"); }
    }
}

namespace Verse
{
    using UnityEngine;

    public record struct IntVec3(int x, int z)
    {
        public bool InBounds(Map map) { return x >= 0 && z >= 0 && x < map.Size.x && z < map.Size.z; }
    }

    public class ThingDef { public string defName; }

    public class DeepResourceGrid
    {
        private ThingDef[] defs = new ThingDef[250 * 250];
        public ThingDef ThingDefAt(IntVec3 cell) { return defs[cell.z * 250 + cell.x]; }
        public void SetAt(IntVec3 cell, ThingDef def) { defs[cell.z * 250 + cell.x] = def; }
        /// <summary>
        /// Empty in this stub; in RimWorld it asks for the deep-resource overlay to be drawn.
        /// </summary>
        public void MarkForDraw() { }
    }

    public class Map { public IntVec3 Size = new IntVec3(250, 250); public DeepResourceGrid deepResourceGrid = new DeepResourceGrid(); }

    public static class Find { public static Map VisibleMap; }

    public static class UI
    {
        public static Vector2 MousePositionOnUIInverted;
        /// <summary>
        /// Divides the mouse position by a fixed 50 units per cell, where RimWorld projects it
        /// through the map camera.
        /// </summary>
        public static IntVec3 MouseCell() { return new IntVec3((int)(MousePositionOnUIInverted.x / 50), (int)(MousePositionOnUIInverted.y / 50)); }
    }

    public enum DestroyMode { Vanish }

    public class Building
    {
        public object comp;
        public T GetComp<T>() where T : class { return comp as T; }
        public virtual void SpawnSetup(Map map, bool respawningAfterLoad) { }
        public virtual void Tick() { }
        public virtual void Destroy(DestroyMode mode = DestroyMode.Vanish) { }
    }
}

namespace Verse.AI { }
namespace Verse.AI.Group { }
namespace Verse.Sound { }

namespace RimWorld
{
    public class CompPowerTrader { public bool PowerOn; }
}

namespace HugsLib
{
    using HarmonyLib;

    public abstract class ModBase
    {
        protected ModBase() { new Harmony(ModIdentifier).PatchAll(GetType().Assembly); }
        public abstract string ModIdentifier { get; }
        public virtual void WorldLoaded() { }
        public virtual void OnGUI() { }
    }
}

namespace HugsLib.Settings { }
