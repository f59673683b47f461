// Stand-in for UnityEngine.SceneManagement.Scene.
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name, int buildIndex)
        {
            this.name = name;
            this.buildIndex = buildIndex;
        }

        public string name { get; }
        public int buildIndex { get; }
        public bool isLoaded => true;
        public bool IsValid() => name != null;

        public GameObject[] GetRootGameObjects() =>
            EngineLoop.SceneObjects.Where(g => g.transform.parent == null).ToArray();
    }
}
