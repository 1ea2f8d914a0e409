// Stand-in for Unity's UI, scenes and maths
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // What builds each scene, as scene files are not written
        public static readonly System.Collections.Generic.Dictionary<string, System.Action> scenes = new();

        public static void LoadScene(string sceneName)
        {
            Object.scene.Clear();
            scenes[sceneName]();
        }

        /// <summary>
        /// Loads at once, not over frames.
        /// </summary>
        public static void LoadSceneAsync(string sceneName) => LoadScene(sceneName);
    }
}

namespace Unity.Mathematics
{
    public class quaternion : UnityEngine.Quaternion { }
}
