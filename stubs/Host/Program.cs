// Stand-in for the BepInEx loader: loads RollOfTheScout.dll from this program's folder, creates each
// plug-in in it and calls its Awake as Unity would, then lists the files under Paths.ConfigPath.
// The current directory stands for the game's root folder.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;

var assembly = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "RollOfTheScout.dll"));
foreach (var type in assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseUnityPlugin)) && !t.IsAbstract))
{
    var info = type.GetCustomAttribute<BepInPlugin>();
    if (info == null)
        continue;
    var plugin = Activator.CreateInstance(type);
    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(plugin, null);
    Console.WriteLine($"{info.Name} {info.Version}");
}
foreach (var file in Directory.GetFiles(Paths.ConfigPath))
    Console.WriteLine(file);
