// Stand-in for BepInEx's plug-in base class and attribute: what stubs/Host needs to find and start
// a plug-in. There is no Unity here, so the base class is not a MonoBehaviour.
using System;

namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }

        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }
    }
}
