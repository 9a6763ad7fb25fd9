// Stand-in for the game's own code: only the stage director whose Start the plugin hooks.
using UnityEngine;

namespace RoR2
{
    public class SceneDirector : MonoBehaviour
    {
        /// <summary>
        /// The game's spawns are not rebuilt: the stage's own Start only records that it ran.
        /// </summary>
        public bool ownStartRan;

        public void Start()
        {
            global::On.RoR2.SceneDirector.RunStart(this, self => self.ownStartRan = true);
        }
    }
}
