// Stand-in for BepInEx's Paths: only the config folder that ModConfig reads.
using System.IO;

namespace BepInEx
{
    public static class Paths
    {
        /// <summary>
        /// BepInEx/config under the current directory, which stands for the game's root folder.
        /// </summary>
        public static string ConfigPath => Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
    }
}
