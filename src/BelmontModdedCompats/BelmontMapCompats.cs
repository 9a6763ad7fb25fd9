/*
 * Places an extra Belmont treasure chest at a fixed spot on each of a set of named scenes, once
 * that scene's SceneDirector has started and only when Helpers.isBelmontInPlay is true. Awake
 * hooks SceneDirector.Start through the On. hook layer. The hook first runs the game's own Start,
 * then switches on the active scene's name and passes a position and Euler rotation to
 * TrySpawnChest. TrySpawnChest instantiates and network-spawns the chest on the server only.
 * Scenes with no matching case get no chest.
 */
using BepInEx;
using BepInEx.Configuration;
using BelmontMod.Modules;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using RoR2;

namespace BelmontModdedCompats
{
    /// <summary>
    /// Declared as a hard dependency because TrySpawnChest reads the Belmont mod's chest prefab, so
    /// this plugin must not load without it.
    /// </summary>
    [BepInDependency("com.rob.Belmont", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    internal class BelmontMapCompats : BaseUnityPlugin
    {
        /// <summary>
        /// Joins author and plugin name with a dot; const initializers can use constants declared
        /// below them.
        /// </summary>
        public const string PluginGUID = PluginAuthor + "." + PluginName;
        public const string PluginAuthor = "Welreren";
        public const string PluginName = "BelmontMapCompats";
        public const string PluginVersion = "1.0.4";

        public void Awake()
        {           
            // Must run before any Log call, because every Log method forwards straight to the
            // stored source.
            Log.Init(Logger);

            // From here on, every SceneDirector.Start goes through SceneDirector_Start.
            On.RoR2.SceneDirector.Start += SceneDirector_Start;
        }

        //guh kinda scuffed but whatever it works
        private void SceneDirector_Start(On.RoR2.SceneDirector.orig_Start orig, SceneDirector self)
        {
            // Runs the original Start first, so the scene's normal setup happens before any chest
            // is added; leaving out orig would skip the director's own Start.
            orig(self);
            if (Helpers.isBelmontInPlay)
            {
                string name = SceneManager.GetActiveScene().name;

                // C# string switches compare exactly and case-sensitively, so a scene whose name
                // differs even in case gets no chest.
                switch (name)
                {
                    case "tropics_wormsworms": //tropic times
                        {
                            // Rotation values are Euler angles in degrees, so 340 here tilts the
                            // same as -20.
                            TrySpawnChest(new Vector3(-156f, 55.6f, -15f), new Vector3(340f, 170f, 350f)); //dunno dude
                            break;
                        }
                    case "sunkentombs_wormsworms": //sunken steps
                        {
                            TrySpawnChest(new Vector3(-50f, 19.1f, 114.4f), new Vector3(2.13f, 335f, 9.99f)); //hidden realm is a little too cruel for this
                            break;
                        }
                    case "swampybog_winslow": //displacer
                        {
                            TrySpawnChest(new Vector3(-19f, -140.6f, 111f), new Vector3(8.53f, 291f, 10f));
                            break;
                        }
                    case "snowtime_sandtrap": //gilded coast
                        {
                            TrySpawnChest(new Vector3(-148f, -70.5f, -18f), new Vector3(30f, 50f, 350f));
                            break;
                        }
                    case "snowtime_highcharity": //rally haunt
                        {
                            TrySpawnChest(new Vector3(191f, 62.5f, 76f), new Vector3(0f, 20f, 0f));
                            break;
                        }
                    case "repurposedcrater": //trial ground
                        {
                            TrySpawnChest(new Vector3(13f, 116.45f, -16.4f), new Vector3(-1f, 210f, 358f));
                            break;
                        }
                    case "solutionalhaunt": //abyssal depths
                        {
                            TrySpawnChest(new Vector3(286f, -533f, -83.5f), new Vector3(320f, 350f, 30f));
                            break;
                        }
                    case "conduitcanyon": //black beach
                        {
                            TrySpawnChest(new Vector3(-136f, 32.6f, 145f), new Vector3(0f, 311f, 0f));
                            break;
                        }
                    case "sanctum": //sanctum
                        {
                            TrySpawnChest(new Vector3(97.5f, 37.6f, 68.3f), new Vector3(0f, 40f, 0f));
                            break;
                        }
                    case "champrush": //gathering point
                        {
                            TrySpawnChest(new Vector3(-172f, 19.8f, -22f), new Vector3(350f, 40f, 350f));
                            break;
                        }

                    //template
                    case "BLANKTEMPLATE": //blank template
                        {
                            TrySpawnChest(new Vector3(0, 0, 0), new Vector3(0f, 0f, 0f));
                            break;
                        }
                }
            }
        }


        private void TrySpawnChest(Vector3 position, Vector3 rotation)
        {
            var chestPrefab = BelmontMod.Content.Survivors.Belmont.treasureChestPrefab;

            // Only the server creates and spawns the chest, and NetworkServer.Spawn makes it
            // appear on clients. If clients also instantiated it, each would hold a local,
            // unsynchronised copy.
            if (NetworkServer.active)
            {
                GameObject spawnedchest = Instantiate(chestPrefab, position, Quaternion.Euler(rotation));
                NetworkServer.Spawn(spawnedchest);
            }
        }
    }
}
