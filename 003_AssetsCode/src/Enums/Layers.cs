/*
 * Caches Unity layer indices by name when the class loads; LayerMask.NameToLayer gives -1 for a
 * name the project does not define.
 */
using UnityEngine;

namespace Assets.Code.Enums
{
    internal class Layers
    {
        public static readonly int UI = LayerMask.NameToLayer("UI");
        public static readonly int DEFAULT = LayerMask.NameToLayer("Default");
        public static readonly int FISH = LayerMask.NameToLayer("Fish");
        public static readonly int UI_3D = LayerMask.NameToLayer("UI_3D");
    }
}
