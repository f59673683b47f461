// Stand-in for UnityEngine.LayerMask: the engine's built-in layer names and numbers.
using System;

namespace UnityEngine
{
    public struct LayerMask
    {
        private static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        /// <summary>The layer's number, or -1 for a name that is no layer.</summary>
        public static int NameToLayer(string layerName) => Array.IndexOf(names, layerName);
    }
}
