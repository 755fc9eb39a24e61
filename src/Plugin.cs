/*
 * Scales the energy a power exchanger moves per tick: at startup the plugin binds a charge and a
 * discharge multiplier and applies every Harmony patch in its assembly, and the postfix then
 * multiplies each computed per-tick amount by whichever multiplier matches the direction.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;

namespace EnergyExchangerTweaks
{
    [BepInPlugin("com.briratec.energyexchangertweaks", "EnergyExchangerTweaks", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        public static ConfigEntry<float> ChargeMultiplier;
        public static ConfigEntry<float> DischargeMultiplier;

        void Awake()
        {
            ChargeMultiplier = Config.Bind("General", "ChargeMultiplier", 2f,
                new ConfigDescription("充电倍率（1-20，1=原版）", new AcceptableValueRange<float>(1f, 20f)));
            DischargeMultiplier = Config.Bind("General", "DischargeMultiplier", 2f,
                new ConfigDescription("放电倍率（1-20，1=原版）", new AcceptableValueRange<float>(1f, 20f)));

            var harmony = new Harmony("com.briratec.energyexchangertweaks");
            // Patching comes after the binds, because the postfix reads these static entries.
            harmony.PatchAll(typeof(Plugin).Assembly);
            Logger.LogInfo($"EnergyExchangerTweaks loaded: Charge x{ChargeMultiplier.Value}, Discharge x{DischargeMultiplier.Value}");
        }
    }

    [HarmonyPatch(typeof(PowerExchangerComponent), "CalculateActualEnergyPerTick")]
    public static class CalculateActualEnergyPerTickPatch
    {
        static void Postfix(bool isOutput, ref long __result)
        {
            float mul = isOutput ? Plugin.DischargeMultiplier.Value : Plugin.ChargeMultiplier.Value;
            // This also rejects NaN, and a factor of 1 leaves the original result untouched.
            if (!(mul > 0f) || mul == 1f) return;
            // The cast truncates toward zero, so 7 at 1.5 becomes 10.
            __result = (long)(__result * mul);
        }
    }
}
