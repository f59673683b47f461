// Stand-in for UnityEngine.SceneManagement.SceneManager: a load replaces the scene's objects
// (but those kept with DontDestroyOnLoad) at the end of the frame and has the host build the scene.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static Scene active = new Scene("main", 0);

        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);

        public static void LoadScene(string sceneName, LoadSceneMode mode) => EngineLoop.LoadScene(sceneName);

        internal static void Loaded(string name, Action<string> builder)
        {
            sceneUnloaded?.Invoke(active);
            active = new Scene(name, active.buildIndex);
            builder?.Invoke(name);
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }
    }
}
