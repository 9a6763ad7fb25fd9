// Stand-in for the Unity engine: only the types and members the plugin and its host call.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>
    /// Keeps the Euler degrees it was made from; nothing here turns anything.
    /// </summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = euler };
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class Object
    {
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            return new GameObject(original.name + "(Clone)")
            {
                transform = { position = position, rotation = rotation }
            };
        }
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public string name;
        public Transform transform = new Transform();
    }

    public class MonoBehaviour : Object
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene _activeScene;

        public static Scene GetActiveScene() => _activeScene;

        public static void LoadScene(string sceneName)
        {
            _activeScene = new Scene { name = sceneName };
        }
    }
}

namespace UnityEngine.Networking
{
    public static class NetworkServer
    {
        public static bool active;

        /// <summary>
        /// Kept so the host's part can see what would be sent to clients.
        /// </summary>
        public static readonly List<GameObject> spawned = new List<GameObject>();

        public static void Spawn(GameObject obj)
        {
            spawned.Add(obj);
        }
    }
}
