using System;
using System.Linq;
using System.Reflection;
using BelmontMod.Modules;
using BepInEx;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using Xunit;

namespace BelmontModdedCompats.Tests
{
    public class BelmontMapCompatsTests
    {
        /// <summary>
        /// The hook is static, so the plugin is loaded once, as the host loads it; a second Awake
        /// would hook Start twice.
        /// </summary>
        static BelmontMapCompatsTests()
        {
            Type pluginType = Assembly.Load("BelmontModdedCompats").GetTypes()
                .Single(type => type.IsSubclassOf(typeof(BaseUnityPlugin)));
            pluginType.GetMethod("Awake").Invoke(Activator.CreateInstance(pluginType), null);
        }

        /// <summary>
        /// Order matters here. The flags and the cleared spawn list are set before Start because
        /// the hook fires inside Start, and spawned would otherwise still hold chests from earlier
        /// cases.
        /// </summary>
        private static SceneDirector StartStage(string sceneName, bool host, bool belmontInPlay)
        {
            NetworkServer.active = host;
            Helpers.isBelmontInPlay = belmontInPlay;
            NetworkServer.spawned.Clear();
            SceneManager.LoadScene(sceneName);
            var director = new SceneDirector();
            director.Start();
            return director;
        }

        [Fact]
        public void ListedStageGetsTheChestAtItsSpot()
        {
            SceneDirector director = StartStage("sanctum", host: true, belmontInPlay: true);

            Assert.True(director.ownStartRan);
            GameObject chest = Assert.Single(NetworkServer.spawned);
            Assert.StartsWith(BelmontMod.Content.Survivors.Belmont.treasureChestPrefab.name, chest.name);
            Assert.Equal(new Vector3(97.5f, 37.6f, 68.3f), chest.transform.position);
            Assert.Equal(new Vector3(0f, 40f, 0f), chest.transform.rotation.eulerAngles);
        }

        /// <summary>
        /// Each row changes one condition from the passing case: a capitalised scene name, Belmont
        /// not in play, or not the host. Every row must still let the stage's own Start run.
        /// </summary>
        [Theory]
        [InlineData("Sanctum", true, true)]
        [InlineData("sanctum", true, false)]
        [InlineData("sanctum", false, true)]
        public void NoChestYetTheStageStillStarts(string sceneName, bool host, bool belmontInPlay)
        {
            SceneDirector director = StartStage(sceneName, host, belmontInPlay);

            Assert.True(director.ownStartRan);
            Assert.Empty(NetworkServer.spawned);
        }
    }
}
