namespace Dallato
{
	using System;

	/// <summary>
	/// An ordered list of <see cref="Action"/> listeners; see <see cref="BaseOrderedDelegate"/>.
	/// </summary>
	public class OrderedDelegate : BaseTemplatedOrderedDelegate<OrderedDelegate, Action>
	{
		public void Invoke()
		{
			DoInvoke(d =>
			{
				((Action)d)();
				return false;
			});
		}

		/// <summary>
		/// Invokes the listeners and unsubscribes them; they may subscribe again while called.
		/// </summary>
		public void InvokeAndClear()
		{
			DoInvoke(d =>
			{
				((Action)d)();
				return false;
			}, true);
		}

		/// <summary>
		/// Lets the delegate listen to a plain event (event += del): the event then invokes it.
		/// </summary>
		public static implicit operator Action(OrderedDelegate del)
		{
			return del.Invoke;
		}
	}

	public class OrderedDelegate<T> : BaseTemplatedOrderedDelegate<OrderedDelegate<T>, Action<T>>
	{
		public void Invoke(T value)
		{
			DoInvoke(d => Call(d, value));
		}

		/// <summary>
		/// Invokes the listeners and unsubscribes them; they may subscribe again while called.
		/// </summary>
		public void InvokeAndClear(T value)
		{
			DoInvoke(d => Call(d, value), true);
		}

		/// <summary>
		/// A listener added as a plain Delegate may take a more derived type than T (a window's
		/// attach listener of its own shared window type); it gets the value as that type.
		/// </summary>
		private static bool Call(Delegate d, T value)
		{
			if (d is Action<T> action)
				action(value);
			else
				d.DynamicInvoke(value);
			return false;
		}
	}

	public class OrderedDelegate<T1, T2> : BaseTemplatedOrderedDelegate<OrderedDelegate<T1, T2>, Action<T1, T2>>
	{
		public void Invoke(T1 value1, T2 value2)
		{
			DoInvoke(d =>
			{
				((Action<T1, T2>)d)(value1, value2);
				return false;
			});
		}

		/// <summary>
		/// Adds a listener typed more narrowly than the delegate (e.g. the data of a selection
		/// passed as object); the values are cast to its types when it is called.
		/// </summary>
		public void Add<TA, TB>(Action<TA, TB> action)
		{
			Add((value1, value2) => action((TA)(object)value1, (TB)(object)value2));
		}
	}

	public class OrderedDelegate<T1, T2, T3> : BaseTemplatedOrderedDelegate<OrderedDelegate<T1, T2, T3>, Action<T1, T2, T3>>
	{
		public void Invoke(T1 value1, T2 value2, T3 value3)
		{
			DoInvoke(d =>
			{
				((Action<T1, T2, T3>)d)(value1, value2, value3);
				return false;
			});
		}

		/// <summary>
		/// Adds a listener typed more narrowly than the delegate; the values are cast to its types
		/// when it is called.
		/// </summary>
		public void Add<TA, TB, TC>(Action<TA, TB, TC> action)
		{
			Add((value1, value2, value3) => action((TA)(object)value1, (TB)(object)value2, (TC)(object)value3));
		}
	}

	public class OrderedDelegate<T1, T2, T3, T4> : BaseTemplatedOrderedDelegate<OrderedDelegate<T1, T2, T3, T4>, Action<T1, T2, T3, T4>>
	{
		public void Invoke(T1 value1, T2 value2, T3 value3, T4 value4)
		{
			DoInvoke(d =>
			{
				((Action<T1, T2, T3, T4>)d)(value1, value2, value3, value4);
				return false;
			});
		}
	}
}
