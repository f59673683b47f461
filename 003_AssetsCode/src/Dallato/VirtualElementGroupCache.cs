/*
 * Hands pre-made instances, serialized in groups keyed by their prefab, to a VirtualElementGroup's
 * cache so that group starts with ready objects.
 */
using Assets.Code.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Dallato
{
    public class VirtualElementGroupCache : MonoBehaviour
    {
        [Serializable]
        public class CacheForPrefabData
        {
            public GameObject prefab;

            public List<GameObject> elements;
        }

        [SerializeField]
        private CacheForPrefabData[] cache;

        public void AttachToVirtualGroup(VirtualElementGroup virtualElementGroup)
        {
            // Entries whose prefab is null are skipped whole, and null elements are skipped within
            // the rest.
            this.cache.Where((CacheForPrefabData c) => c.prefab != null).ForEach(delegate (CacheForPrefabData c)
            {
                c.elements.Where((GameObject e) => e != null).ForEach(delegate (GameObject e)
                {
                    // An instance listed twice is passed once per listing.
                    virtualElementGroup.AddObjectToCache(c.prefab, e);
                });
            });
        }
    }
}
