/*
 * Forces player-versus-player combat on by patching game methods through Harmony once the plugin
 * wakes. Each patch overrides a single value: the argument passed to the PVP setter, or the result
 * of the PVP and switch-permission checks. Two further postfixes keep the inventory toggle checked
 * and locked, and turn PVP on after spawning. Priority.Last orders each patch after others of its
 * kind, so its value is the last one written.
 */
using BepInEx;
using HarmonyLib;
using Jotunn.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace ChilloutForcedPVP
{
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInDependency(Jotunn.Main.ModGuid)]
    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Minor)]
    public sealed class Plugin : BaseUnityPlugin
    {
        public const string PluginGuid = "chillout.forcedpvp";
        public const string PluginName = "Forced PVP";
        public const string PluginVersion = "1.1.0";

        private void Awake()
        {
            // PatchAll applies every HarmonyPatch class in this assembly; without it no override
            // takes effect.
            new Harmony(PluginGuid).PatchAll();
            Logger.LogInfo("PVP is enforced with conflict-resistant patch ordering and no per-frame update loop.");
        }
    }

    [HarmonyPatch(typeof(Player), nameof(Player.SetPVP), new[] { typeof(bool) })]
    internal static class ForceSetPvpPatch
    {
        [HarmonyPriority(Priority.Last)]
        private static void Prefix(ref bool enabled)
        {
            // Whatever a caller passes, the original method receives true.
            enabled = true;
        }
    }

    [HarmonyPatch(typeof(Player), nameof(Player.IsPVPEnabled))]
    internal static class ForceIsPvpEnabledPatch
    {
        [HarmonyPriority(Priority.Last)]
        private static void Postfix(ref bool __result)
        {
            __result = true;
        }
    }

    [HarmonyPatch(typeof(Player), nameof(Player.CanSwitchPVP))]
    internal static class PreventPvpSwitchPatch
    {
        [HarmonyPriority(Priority.Last)]
        private static void Postfix(ref bool __result)
        {
            __result = false;
        }
    }

    [HarmonyPatch(typeof(InventoryGui), "OnEnable")]
    internal static class ForcePvpToggleVisualPatch
    {
        [HarmonyPriority(Priority.Last)]
        private static void Postfix(InventoryGui __instance)
        {
            if (__instance != null && __instance.m_pvp != null)
            {
                // Without notify, the toggle's listeners don't fire, so redrawing it calls nothing
                // else.
                __instance.m_pvp.SetIsOnWithoutNotify(true);
                __instance.m_pvp.interactable = false;
            }
        }
    }

    [HarmonyPatch(typeof(Player), nameof(Player.OnSpawned), new[] { typeof(bool) })]
    internal static class ForcePvpOnSpawnPatch
    {
        [HarmonyPriority(Priority.Last)]
        private static void Postfix(Player __instance)
        {
            if (__instance != null)
            {
                // This call passes through the patched SetPVP, whose prefix also runs.
                __instance.SetPVP(true);
            }
        }
    }
}
