// Stand-in for UnityEngine.Physics: raycasts against the enabled colliders of active objects (by
// their world bounds). The host may answer raycasts itself by setting Raycaster.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        /// <summary>When set, answers RaycastAll instead of the collider test.</summary>
        public static Func<Ray, float, RaycastHit[]> Raycaster;

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance)
        {
            if (Raycaster != null) return Raycaster(ray, maxDistance);
            var hits = new List<RaycastHit>();
            foreach (var go in EngineLoop.SceneObjects)
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.GetComponents<Collider>())
                {
                    if (!c.enabled) continue;
                    float d = c.Intersect(ray);
                    if (d >= 0 && d <= maxDistance)
                        hits.Add(new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d) });
                }
            }
            return hits.ToArray();
        }

        /// <summary>The nearest hit on a layer of the mask.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default;
            bool found = false;
            foreach (var hit in RaycastAll(ray, maxDistance))
            {
                if ((layerMask & (1 << hit.collider.gameObject.layer)) == 0) continue;
                if (!found || hit.distance < hitInfo.distance) hitInfo = hit;
                found = true;
            }
            return found;
        }
    }
}
