// Plain stand-in for BepInEx, the mod loader that hosts the plugin: only the members src/Plugin.cs uses.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute { public BepInPlugin(string guid, string name, string version) { } }

    public class BaseUnityPlugin
    {
        protected Configuration.ConfigFile Config = new();
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        /// <summary>
        /// Returns a fresh entry at the default on each call; BepInEx instead loads saved values
        /// and reuses bound keys.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description) => new() { Value = defaultValue };
    }

    public class ConfigEntry<T> { public T Value; }

    public class ConfigDescription { public ConfigDescription(string description, AcceptableValueBase acceptableValues) { } }

    public class AcceptableValueBase { }

    public class AcceptableValueRange<T> : AcceptableValueBase { public AcceptableValueRange(T minValue, T maxValue) { } }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { public void LogInfo(object data) => System.Console.WriteLine(data); }
}
