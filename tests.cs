/*
 * Runs the plugin's private Awake by reflection, then checks that the static multiplier entries
 * scale a power exchanger's energy per tick as each one is changed.
 */
#:package xunit.v3@4.0.3
#:project src
#:property PublishAot=false
using System.Reflection;
using EnergyExchangerTweaks;
using Xunit;

public class PluginTests
{
    [Fact]
    public void AwakePatchesEnergyPerTick()
    {
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new Plugin(), null);
        var exchanger = new PowerExchangerComponent { energyPerTick = 333 };
        Assert.Equal(666, exchanger.CalculateActualEnergyPerTick(false));
        Plugin.DischargeMultiplier.Value = 1.5f;
        Plugin.ChargeMultiplier.Value = 1;
        // 333 × 1.5 = 499.5 is expected as 499, so the scaled value is cut down to a whole number.
        Assert.Equal(499, exchanger.CalculateActualEnergyPerTick(true));
        Assert.Equal(333, exchanger.CalculateActualEnergyPerTick(false));
        Plugin.ChargeMultiplier.Value = 0;
        Assert.Equal(333, exchanger.CalculateActualEnergyPerTick(false));
    }
}
