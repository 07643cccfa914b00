// Stand-in for the Unity engine, not Unity: loading a scene unloads every object not kept by DontDestroyOnLoad.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The caller builds the next scene's objects.</summary>
        public static void LoadScene(string sceneName)
        {
            Object.scene.RemoveAll(o => !o.kept);
        }
    }
}
