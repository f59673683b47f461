using System;

namespace Dallato
{
	/// <summary>
	/// A base class for lists of prioritized, named delegates which solves all problems with <see cref="System.MulticastDelegate"/>,
	/// including removing, setting, assignment and re-entrancy safety. See <see cref="BaseOrderedDelegate"/> for more details.
	/// </summary>
	/// <typeparam name="TDelegate">The type of the derived class</typeparam>
	/// <typeparam name="TAction">The undelying .NET delegate type</typeparam>
	public abstract class BaseTemplatedOrderedDelegate<TDelegate, TAction> : BaseOrderedDelegate
		where TDelegate : BaseTemplatedOrderedDelegate<TDelegate, TAction>
		where TAction : class // should be: Delegate, but that's not allowed
	{
		/// <summary>
		/// Sets the mode for this delegate. The mode can be changed any time, but will throw if locked.
		/// </summary>
		public TDelegate WithMode(OrderedDelegateMode mode)
		{
			UpdateMode(mode);
			// The cast always succeeds because the TDelegate constraint makes every instance a
			// TDelegate, so chained calls keep the derived type.
			return (TDelegate)this;
		}

		/// <summary>
		/// Sets the threading mode for this delegate. The threading mode can be only be set at initialization, otherwise it will throw.
		/// </summary>
		public TDelegate WithThreadingMode(OrderedDelegateThreadingMode threadingMode)
		{
			UpdateThreadingMode(threadingMode);
			return (TDelegate)this;
		}

		/// <summary>
		/// Sets the debug mode for this delegate to full and gives it a name.
		/// </summary>
		public TDelegate Debug(string name)
		{
			UpdateName(name);
			UpdateDebugMode(OrderedDelegateDebugMode.Full);
			LogDebug("Log mode enabled");
			return (TDelegate)this;
		}

		/// <summary>
		/// Adds a subscriber with explicit priority. Can be called from within another subscriber.
		/// </summary>
		public void Add(int priority, TAction value)
		{
			// TAction is constrained only to class, so the cast goes through object to reach
			// Delegate; a TAction that is not a delegate fails here at run time.
			DoAdd(priority, (Delegate)(object)value, null);
		}

		/// <summary>
		/// Adds a subscriber. Can be called from within another subscriber.
		/// </summary>
		public void Add(TAction value)
		{
			// Without an explicit priority, subscribers get the default of 100.
			DoAdd(100, (Delegate)(object)value, null);
		}

		/// <summary>
		/// Sets a subscriber with explicit priority (clears any previous subscribers). Can be called from within another subscriber.
		/// </summary>
		public void Set(int priority, TAction value)
		{
			// Clear must run before Add, otherwise the new subscriber would be cleared as well.
			Clear();
			Add(priority, value);
		}

		/// <summary>
		/// Sets a subscriber (clears any previous subscribers). Can be called from within another subscriber.
		/// </summary>
		public void Set(TAction value)
		{
			Clear();
			Add(value);
		}

		/// <summary>
		/// Removes a subscriber. Can be called from within another subscriber.
		/// </summary>
		public void Remove(TAction value)
		{
			DoRemove((Delegate)(object)value);
		}
		
		/// <summary>
		/// Adds a subscriber implicitly.
		/// </summary>
		public static TDelegate operator +(BaseTemplatedOrderedDelegate<TDelegate, TAction> del, TAction value)
		{
			// Returning the same instance keeps "x += handler" pointing at this list instead of
			// building a new one, unlike MulticastDelegate.
			del.Add(value);
			return (TDelegate)del;
		}

		/// <summary>
		/// Removes a subscriber implicitly.
		/// </summary>
		public static TDelegate operator -(BaseTemplatedOrderedDelegate<TDelegate, TAction> del, TAction value)
		{
			del.Remove(value);
			return (TDelegate)del;
		}

		/// <summary>
		/// Assigns all subscribers from another delegate implicitly. Useless right now.
		/// </summary>
		public static TDelegate operator +(BaseTemplatedOrderedDelegate<TDelegate, TAction> del, TDelegate value)
		{
			// Binds the other delegate's public Invoke method as a single subscriber of type
			// TAction, so its subscribers run through it rather than being copied. Passing false
			// means a null is returned instead of throwing when binding fails.
			del.DoAdd(Delegate.CreateDelegate(typeof(TAction), value, "Invoke", false));
			return (TDelegate)del;
		}

		/// <summary>
		/// Removes all subscribers from another delegate implicitly. Useless right now.
		/// </summary>
		public static TDelegate operator -(BaseTemplatedOrderedDelegate<TDelegate, TAction> del, TDelegate value)
		{
			// The bound delegate here is created anew, so it must compare equal to the one added
			// by operator + for removal to match.
			del.DoRemove(Delegate.CreateDelegate(typeof(TAction), value, "Invoke", false));
			return (TDelegate)del;
		}
	}
}
