using UnityEngine;

namespace Assets.Code.Utils
{
    public static class TransformExtensions
    {
        /// <summary>
        /// The names of the transform and its parents, root first, joined by '/'.
        /// </summary>
        public static string getPath(this Transform transform)
        {
            string path = transform.name;
            for (var parent = transform.parent; parent != null; parent = parent.parent)
            {
                path = parent.name + "/" + path;
            }
            return path;
        }
    }
}
