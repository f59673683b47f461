// Stand-in for UnityEngine.UI.ObjectPool: keeps released objects and hands them out again, calling
// the given actions on each get and release.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class ObjectPool<T> where T : new()
    {
        private readonly Stack<T> stack = new Stack<T>();
        private readonly Action<T> onGet;
        private readonly Action<T> onRelease;

        public ObjectPool(Action<T> actionOnGet, Action<T> actionOnRelease)
        {
            onGet = actionOnGet;
            onRelease = actionOnRelease;
        }

        public T Get()
        {
            T element = stack.Count == 0 ? new T() : stack.Pop();
            onGet?.Invoke(element);
            return element;
        }

        public void Release(T element)
        {
            onRelease?.Invoke(element);
            stack.Push(element);
        }
    }
}
