using System.Collections.Generic;

namespace Assets.Code.Utils
{
    public static class ListHelper
    {
        /// <summary>
        /// A new list of the first count items, or of all items when the list is shorter.
        /// </summary>
        public static List<T> GetFirstElements<T>(List<T> list, int count)
        {
            return list.GetRange(0, System.Math.Min(count, list.Count));
        }
    }
}
