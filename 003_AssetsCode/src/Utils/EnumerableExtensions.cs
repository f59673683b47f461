using System;
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Calls action with each item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }

        /// <summary>
        /// Sorts the list in place by comparison and returns it.
        /// </summary>
        public static List<T> Sorted<T>(this List<T> items, Comparison<T> comparison)
        {
            items.Sort(comparison);
            return items;
        }

        /// <summary>
        /// An array holding only the item.
        /// </summary>
        public static T[] WrapInArray<T>(this T item)
        {
            return new[] { item };
        }
    }
}
