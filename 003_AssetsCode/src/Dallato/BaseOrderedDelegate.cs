namespace Dallato
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Threading;
	using UnityEngine;

	/// <summary>
	/// A list of prioritized delegates. Listeners are called in ascending priority (the default is
	/// 100, so 1 runs before the defaults and 101 after them); listeners of equal priority run in
	/// the order they were added. A call works on a copy of the list: a listener added during a
	/// call waits for the next call, a listener removed during a call is not called any more.
	/// What stays after a call is set by the <see cref="OrderedDelegateMode"/>.
	/// </summary>
	public abstract class BaseOrderedDelegate
	{
		public const int DefaultPriority = 100;

		private class Listener
		{
			public int priority;
			public Delegate action;
			public Predicate condition;
			public bool removed;
		}

		private static readonly ConcurrentQueue<Action> mainThreadQueue = new ConcurrentQueue<Action>();
		private static Thread mainThread;

		private readonly List<Listener> listeners = new List<Listener>();
		private OrderedDelegateMode mode;
		private OrderedDelegateThreadingMode threadingMode;
		private OrderedDelegateDebugMode debugMode;
		private string name;
		private bool destroyed;
		private bool everUsed;

		/// <summary>
		/// Calls a listener with the arguments of the saved invocation; set in the SavedState modes.
		/// </summary>
		private Func<Delegate, bool> savedCall;

		/// <summary>
		/// The number of subscribed listeners.
		/// </summary>
		public int Count
		{
			get
			{
				return listeners.Count;
			}
		}

		/// <summary>
		/// True when no listener is subscribed.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return listeners.Count == 0;
			}
		}

		/// <summary>
		/// Marks the calling thread as the main thread (Root does it when it wakes up).
		/// </summary>
		public static void SetMainThread()
		{
			mainThread = Thread.CurrentThread;
		}

		/// <summary>
		/// True on the main thread, and on any thread while no main thread was set.
		/// </summary>
		public static bool IsMainThread
		{
			get
			{
				return mainThread == null || mainThread == Thread.CurrentThread;
			}
		}

		/// <summary>
		/// Runs the invocations that other threads queued for the main thread (Root calls it every frame).
		/// </summary>
		public static void RunMainThreadQueue()
		{
			Action action;
			while (mainThreadQueue.TryDequeue(out action))
			{
				action();
			}
		}

		protected void UpdateMode(OrderedDelegateMode mode)
		{
			this.mode = mode;
		}

		protected void UpdateThreadingMode(OrderedDelegateThreadingMode threadingMode)
		{
			if (everUsed)
			{
				throw new InvalidOperationException("Threading mode of an ordered delegate can be set only before it is used");
			}
			this.threadingMode = threadingMode;
		}

		protected void UpdateName(string name)
		{
			this.name = name;
		}

		protected void UpdateDebugMode(OrderedDelegateDebugMode debugMode)
		{
			this.debugMode = debugMode;
		}

		protected void LogDebug(string message)
		{
			if (debugMode == OrderedDelegateDebugMode.Full)
			{
				UnityEngine.Debug.Log("[OrderedDelegate " + name + "] " + message);
			}
		}

		public void DoAdd(Delegate action)
		{
			DoAdd(DefaultPriority, action, null);
		}

		/// <summary>
		/// Adds a listener after the listeners of the same or lower priority. In the SavedState modes
		/// a delegate that was already invoked calls the new listener at once with the saved
		/// arguments (and, with SavedStateAndClear, does not keep it).
		/// </summary>
		public void DoAdd(int priority, Delegate action, Predicate condition)
		{
			if (action == null || destroyed)
			{
				return;
			}
			everUsed = true;
			LogDebug("Add " + DescribeListener(action) + " priority " + priority);

			if (savedCall != null && mode == OrderedDelegateMode.SavedStateAndClear)
			{
				CallSaved(action, condition);
				return;
			}

			int index = listeners.Count;
			while (index > 0 && listeners[index - 1].priority > priority)
			{
				index--;
			}
			listeners.Insert(index, new Listener { priority = priority, action = action, condition = condition });

			if (savedCall != null)
			{
				CallSaved(action, condition);
			}
		}

		private void CallSaved(Delegate action, Predicate condition)
		{
			if (condition == null || condition())
			{
				savedCall(action);
			}
		}

		/// <summary>
		/// Removes the last added listener equal to the given one.
		/// </summary>
		public void DoRemove(Delegate action)
		{
			if (action == null)
			{
				return;
			}
			for (int i = listeners.Count - 1; i >= 0; i--)
			{
				if (listeners[i].action.Equals(action))
				{
					LogDebug("Remove " + DescribeListener(action));
					listeners[i].removed = true;
					listeners.RemoveAt(i);
					return;
				}
			}
		}

		/// <summary>
		/// Removes every listener; a saved invocation stays.
		/// </summary>
		public void ClearListeners()
		{
			LogDebug("Clear listeners");
			foreach (Listener listener in listeners)
			{
				listener.removed = true;
			}
			listeners.Clear();
		}

		/// <summary>
		/// Forgets the saved invocation, so later listeners wait for the next call.
		/// </summary>
		public void ClearValue()
		{
			savedCall = null;
		}

		/// <summary>
		/// Removes every listener and the saved invocation.
		/// </summary>
		public void Clear()
		{
			ClearListeners();
			ClearValue();
		}

		/// <summary>
		/// Clears the delegate for good: later listeners are ignored.
		/// </summary>
		public void Destroy()
		{
			Clear();
			destroyed = true;
		}

		/// <summary>
		/// Calls the listeners in order through <paramref name="call"/>, which returns true when a
		/// listener used the event; the call then stops and true is returned. With
		/// <paramref name="clearListeners"/> (or in the Clear modes) the listeners are unsubscribed
		/// before they are called, so a listener may subscribe again for the next call.
		/// </summary>
		protected bool DoInvoke(Func<Delegate, bool> call, bool clearListeners = false)
		{
			everUsed = true;
			if (threadingMode == OrderedDelegateThreadingMode.OnlyMainThread && !IsMainThread)
			{
				mainThreadQueue.Enqueue(() => DoInvoke(call, clearListeners));
				return false;
			}

			bool clear = clearListeners || mode == OrderedDelegateMode.Clear || mode == OrderedDelegateMode.SavedStateAndClear;
			if (mode == OrderedDelegateMode.SavedState || mode == OrderedDelegateMode.SavedStateAndClear)
			{
				savedCall = call;
			}

			Listener[] snapshot = listeners.ToArray();
			if (clear)
			{
				listeners.Clear();
			}

			LogDebug("Invoke " + snapshot.Length + " listeners");
			foreach (Listener listener in snapshot)
			{
				if (listener.removed)
				{
					continue;
				}
				if (clear)
				{
					listener.removed = true;
				}
				if (listener.condition != null && !listener.condition())
				{
					continue;
				}
				LogDebug("Call " + DescribeListener(listener.action));
				if (call(listener.action))
				{
					return true;
				}
			}
			return false;
		}

		private static string DescribeListener(Delegate action)
		{
			return action.Method.DeclaringType + "." + action.Method.Name;
		}
	}
}
