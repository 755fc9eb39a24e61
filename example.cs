// Plays the host's part: loads the plugin, sets both multipliers, then charges and discharges.
#:project src
#:property PublishAot=false
using System.Reflection;
using EnergyExchangerTweaks;

typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new Plugin(), null);
Plugin.ChargeMultiplier.Value = float.Parse(args[1]);
Plugin.DischargeMultiplier.Value = float.Parse(args[2]);
var exchanger = new PowerExchangerComponent { energyPerTick = long.Parse(args[0]) };
Console.WriteLine($"charge {exchanger.CalculateActualEnergyPerTick(false)}, discharge {exchanger.CalculateActualEnergyPerTick(true)}");
