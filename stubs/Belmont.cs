// Stand-in for the Belmont survivor plugin (com.rob.Belmont): only what the plugin reads.
// The chest prefab is a blank placeholder.
using UnityEngine;

namespace BelmontMod.Modules
{
    public static class Helpers
    {
        public static bool isBelmontInPlay;
    }
}

namespace BelmontMod.Content.Survivors
{
    public static class Belmont
    {
        public static GameObject treasureChestPrefab = new GameObject("BelmontTreasureChest");
    }
}
