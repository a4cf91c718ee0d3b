/*
 * Registers the plugin with BepInEx, and when Unity wakes it, has ModConfig set up its settings.
 */
using BepInEx;

namespace RollOfTheScout
{
    [BepInPlugin("com.zenredor.RollOfTheScout", "RollOfTheScout", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            ModConfig.Initialize();
        }
    }
}
