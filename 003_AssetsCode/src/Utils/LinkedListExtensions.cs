using System.Collections.Generic;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Lets a LinkedList serve as a stack whose top is the last node.
    /// </summary>
    public static class LinkedListExtensions
    {
        public static T Peek<T>(this LinkedList<T> list)
        {
            return list.Last.Value;
        }

        public static T Pop<T>(this LinkedList<T> list)
        {
            T value = list.Last.Value;
            list.RemoveLast();
            return value;
        }
    }
}
