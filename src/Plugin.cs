/*
 * Initialize creates a Harmony instance and applies every patch class in this assembly, and
 * Dispose removes those patches again.
 */
using System;
using Barotrauma;
using HarmonyLib;

namespace DSSI
{
    public class Plugin : IAssemblyPlugin
    {
        Harmony harmony;

        public void Initialize()
        {
            harmony = new Harmony("dssi");

            LuaCsLogger.LogMessage($"Patching {harmony}...");
            // Scans the calling assembly for HarmonyPatch-attributed classes, which applies
            // GameSession_StartRound below.
            harmony.PatchAll();
        }

        public void OnLoadCompleted() { }

        public void PreInitPatching() { }

        public void Dispose()
        {
            // Removes only patches under the "dssi" id; the null check covers Dispose running
            // before Initialize.
            harmony?.UnpatchAll(harmony.Id);
            harmony = null;
        }


        [HarmonyPatch(typeof(Barotrauma.GameSession))]
        [HarmonyPatch("StartRound")]
        [HarmonyPatch(new Type[] { typeof(Barotrauma.LevelData), typeof(bool), typeof(Barotrauma.SubmarineInfo), typeof(Barotrauma.SubmarineInfo) })]
        class GameSession_StartRound
        {
            [HarmonyPrefix]
            static void PreInit(Barotrauma.GameSession __instance)
            {
                // Harmony supplies __instance by its name: the session whose round is starting.
                Barotrauma.GameMain.LuaCs.Hook.Call("dssi.gamesession.startround.preinit", __instance.SubmarineInfo);
            }
        }
    }
}
