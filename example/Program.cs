// The host's part, on the stand-ins in stubs/: BepInEx loading the plugin, then the game starting
// each stage named on the command line, in a run where Belmont is played, as the host.
using System;
using System.Linq;
using System.Reflection;
using BelmontMod.Modules;
using BepInEx;
using RoR2;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

Type pluginType = Assembly.Load("BelmontModdedCompats").GetTypes()
    .Single(type => type.IsSubclassOf(typeof(BaseUnityPlugin)));
pluginType.GetMethod("Awake").Invoke(Activator.CreateInstance(pluginType), null);

NetworkServer.active = true;
Helpers.isBelmontInPlay = true;
foreach (string stage in args)
{
    NetworkServer.spawned.Clear();
    SceneManager.LoadScene(stage);
    new SceneDirector().Start();
    foreach (var spawned in NetworkServer.spawned)
    {
        Console.WriteLine($"{stage}: {spawned.name} at {spawned.transform.position}, rotation {spawned.transform.rotation.eulerAngles}");
    }
    if (NetworkServer.spawned.Count == 0)
    {
        Console.WriteLine($"{stage}: no chest placed");
    }
}
