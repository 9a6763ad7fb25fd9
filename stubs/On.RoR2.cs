// Stand-in for the game's generated On.* hook assembly: only the hook on SceneDirector.Start.
namespace On.RoR2
{
    public static class SceneDirector
    {
        public delegate void orig_Start(global::RoR2.SceneDirector self);

        public delegate void hook_Start(orig_Start orig, global::RoR2.SceneDirector self);

        public static event hook_Start Start;

        /// <summary>
        /// Each hook wraps the ones added before it, so the last added runs first and the stage's
        /// own Start runs only when every hook calls orig.
        /// </summary>
        internal static void RunStart(global::RoR2.SceneDirector self, orig_Start own)
        {
            orig_Start next = own;
            if (Start != null)
            {
                foreach (hook_Start hook in Start.GetInvocationList())
                {
                    orig_Start inner = next;
                    next = director => hook(inner, director);
                }
            }
            next(self);
        }
    }
}
