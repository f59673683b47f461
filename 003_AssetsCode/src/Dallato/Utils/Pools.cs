namespace Dallato.Utils
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// One pool per type of short-lived objects (gesture infos, queued touches): Obtain reuses a
	/// freed object or makes a new one, Free resets an IPoolable and keeps it for the next Obtain.
	/// </summary>
	public static class Pools
	{
		private static readonly Dictionary<Type, Stack<object>> pools = new Dictionary<Type, Stack<object>>();

		public static T Obtain<T>() where T : class, new()
		{
			lock (pools)
			{
				Stack<object> pool;
				if (pools.TryGetValue(typeof(T), out pool) && pool.Count > 0)
				{
					return (T)pool.Pop();
				}
			}
			return new T();
		}

		public static void Free(object obj)
		{
			if (obj == null)
			{
				return;
			}
			IPoolable poolable = obj as IPoolable;
			if (poolable != null)
			{
				poolable.Reset();
			}
			lock (pools)
			{
				Stack<object> pool;
				if (!pools.TryGetValue(obj.GetType(), out pool))
				{
					pools[obj.GetType()] = pool = new Stack<object>();
				}
				pool.Push(obj);
			}
		}
	}
}
