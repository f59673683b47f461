/*
 * Enumerates an array forward, or backward when reverse is set, by moving an index that starts one
 * step outside the array.
 */
using System.Collections;
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    public class ArrayEnumerator<T> : IEnumerator<T>
    {
        private T[] array;
        private int index;
        private bool reverse;

        public ArrayEnumerator(T[] array, bool reverse = false)
        {
            this.array = array;
            this.reverse = reverse;
            Reset();
        }

        public T Current
        {
            get
            {
                // Reading Current before the first MoveNext, or after MoveNext has returned false,
                // throws IndexOutOfRangeException from the array.
                return array[index];
            }
        }

        object IEnumerator.Current
        {
            get
            {
                return array[index];
            }
        }

        public bool MoveNext()
        {
            if (reverse)
            {
                index--;
            }
            else
            {
                index++;
            }
            return index >= 0 && index < array.Length;
        }

        public void Reset()
        {
            // Forward starts at -1 and reverse at Length, so the first MoveNext lands on the first
            // or the last element. For example, a 3-element array in reverse visits 2, 1, 0, then
            // MoveNext returns false at -1.
            index = reverse ? array.Length : -1;
        }

        public void Dispose()
        {

        }
    }
}
