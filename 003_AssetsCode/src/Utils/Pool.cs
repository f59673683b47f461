using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Reuses copies of prefabs. Pop hands out an inactive copy put back earlier, made active, or a
    /// new copy made under the pool's root; Push deactivates a copy and keeps it for the next Pop
    /// of its prefab. Neither moves a copy that already exists.
    /// </summary>
    public class Pool
    {
        private readonly Transform root;
        private readonly Dictionary<GameObject, Stack<GameObject>> free = new Dictionary<GameObject, Stack<GameObject>>();
        private readonly Dictionary<GameObject, GameObject> prefabOf = new Dictionary<GameObject, GameObject>();
        private readonly List<GameObject> used = new List<GameObject>();

        public Pool(Transform root)
        {
            this.root = root;
        }

        /// <summary>
        /// Makes a copy in advance and keeps it inactive in the pool.
        /// </summary>
        public void Alloc(GameObject prefab)
        {
            Push(Create(prefab));
        }

        public GameObject Pop(GameObject prefab)
        {
            bool freshlyCreated;
            return Pop(prefab, out freshlyCreated);
        }

        public GameObject Pop(GameObject prefab, out bool freshlyCreated)
        {
            Stack<GameObject> stack;
            GameObject instance = null;
            if (free.TryGetValue(prefab, out stack))
            {
                while (stack.Count > 0 && instance == null)
                {
                    instance = stack.Pop();
                }
            }

            freshlyCreated = instance == null;
            if (freshlyCreated)
            {
                instance = Create(prefab);
            }

            instance.SetActive(true);
            used.Add(instance);
            return instance;
        }

        public void Push(GameObject instance)
        {
            GameObject prefab;
            if (!prefabOf.TryGetValue(instance, out prefab))
            {
                Object.Destroy(instance);
                return;
            }

            used.Remove(instance);
            instance.SetActive(false);
            Stack<GameObject> stack;
            if (!free.TryGetValue(prefab, out stack))
            {
                free[prefab] = stack = new Stack<GameObject>();
            }
            if (!stack.Contains(instance))
            {
                stack.Push(instance);
            }
        }

        /// <summary>
        /// Puts back every copy handed out.
        /// </summary>
        public void PushAll()
        {
            foreach (var instance in used.ToArray())
            {
                if (instance != null)
                {
                    Push(instance);
                }
            }
            used.Clear();
        }

        private GameObject Create(GameObject prefab)
        {
            var instance = Object.Instantiate(prefab, root);
            prefabOf[instance] = prefab;
            return instance;
        }
    }
}
