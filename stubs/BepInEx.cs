// Stand-in for BepInEx, the plugin loader: only what the plugin calls.
using System;
using System.Reflection;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Unlike BepInEx, this stub drops the guid and version and keeps only Name.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            Logger = new Logging.ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
        }

        protected Logging.ManualLogSource Logger { get; }
    }
}

namespace BepInEx.Configuration
{
    // Only makes the namespace exist for the plugin's using.
    internal class ConfigFile
    {
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private readonly string _sourceName;

        public ManualLogSource(string sourceName)
        {
            _sourceName = sourceName;
        }

        public void LogDebug(object data) => Write("Debug", data);

        public void LogError(object data) => Write("Error", data);

        public void LogFatal(object data) => Write("Fatal", data);

        public void LogInfo(object data) => Write("Info", data);

        public void LogMessage(object data) => Write("Message", data);

        public void LogWarning(object data) => Write("Warning", data);

        /// <summary>
        /// Prints straight to the console, while real BepInEx hands log events to its listeners.
        /// </summary>
        private void Write(string level, object data)
        {
            Console.WriteLine($"[{level}:{_sourceName}] {data}");
        }
    }
}
