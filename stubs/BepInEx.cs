// Stand-in for BepInEx, the plug-in loader.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid)
        {
        }
    }

    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new();
    }

    public class ManualLogSource
    {
        /// <summary>
        /// Prints to the console; BepInEx sends logs to listeners.
        /// </summary>
        public void LogInfo(object data)
        {
            Console.WriteLine(data);
        }
    }
}
