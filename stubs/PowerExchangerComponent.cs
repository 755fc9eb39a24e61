// Plain stand-in for the game's power exchanger: only the method src/Plugin.cs patches.
public class PowerExchangerComponent
{
    public long energyPerTick;

    public long CalculateActualEnergyPerTick(bool isOutput) => energyPerTick;
}
