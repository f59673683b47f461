/*
 * Null-tolerant helpers for invoking Action delegates of zero to four arguments, singly, over a
 * collection, or with the field cleared first. Further helpers assign a value and fire an
 * OrderedDelegate only when it changes. InvokeOnMainThread wraps an action in a new
 * OrderedDelegate set to main-thread mode and invokes that.
 */
namespace Dallato
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /**
        * Extended delegates
        */
    public static class DelegateHelper
    {
        /**
            * Invoke delegate on main thread call
            * The delegate should doesn't remove itself.
            */
        public static void InvokeOnMainThread (Action action)
        {
            (new OrderedDelegate ().WithThreadingMode (OrderedDelegateThreadingMode.OnlyMainThread) + action).Invoke();
        }

        /**
            * Invoke delegate if not null
            */
        public static void Invoke (this Action action)
        {
            // The null check lets callers fire an event field with no subscribers without testing
            // it first; a multicast action runs every subscriber in order.
            if (action == null)
            {
                return;
            }
            action();
        }

        public static void Invoke<T>(this Action<T> action, T value)
        {
            if (action == null)
            {
                return;
            }

            action(value);
        }

        public static void Invoke<T1, T2> (this Action<T1, T2> action, T1 value1, T2 value2)
        {
            if (action == null)
            {
                return;
            }

            action(value1, value2);
        }

        public static void Invoke<T1, T2, T3> (this Action<T1, T2, T3> action, T1 value1, T2 value2, T3 value3)
        {
            if (action == null)
            {
                return;
            }

            action(value1, value2, value3);
        }

        public static void Invoke<T1, T2, T3, T4> (this Action<T1, T2, T3, T4> action, T1 value1, T2 value2, T3 value3, T4 value4)
        {
            if (action == null)
            {
                return;
            }

            action(value1, value2, value3, value4);
        }

        /**
            * Invoke all if any actions aren't null
            */
        public static void InvokeAll (this IEnumerable<Action> actions)
        {
            if (actions == null)
            {
                return; 
            }

            // Copying into a new list first means the source is enumerated once up front, and
            // listeners added to or removed from it during invocation do not disturb this pass.
            List<Action> toBeInvoked = new List<Action>(actions);
            toBeInvoked.ForEach (l => l.Invoke());
        }

        public static void InvokeAll<T>(this IEnumerable<Action<T>> actions, T value)
        {
            if (actions == null)
            {
                return; 
            }

            List<Action<T>> toBeInvoked = new List<Action<T>>(actions);
            toBeInvoked.ForEach (l => l.Invoke (value));
        }

        public static void InvokeAll<T1, T2>(this IEnumerable<Action<T1, T2>> actions, T1 value1, T2 value2)
        {
            if(actions == null)
            {
                return; 
            }

            List<Action<T1, T2>> toBeInvoked = new List<Action<T1, T2>>(actions);
            toBeInvoked.ForEach (l => l.Invoke (value1, value2));
        }

        public static void InvokeAll<T1, T2, T3>(this IEnumerable<Action<T1, T2, T3>> actions, T1 value1, T2 value2, T3 value3)
        {
            if (actions == null)
            {
                return; 
            }

            List<Action<T1, T2, T3>> toBeInvoked = new List<Action<T1, T2, T3>>(actions);
            toBeInvoked.ForEach (l => l.Invoke (value1, value2, value3));
        }

        public static void InvokeAll<T1, T2, T3, T4>(this IEnumerable<Action<T1, T2, T3, T4>> actions, T1 value1, T2 value2, T3 value3, T4 value4)
        {
            if (actions == null)
            {
                return; 
            }

            List<Action<T1, T2, T3, T4>> toBeInvoked = new List<Action<T1, T2, T3, T4>> (actions);
            toBeInvoked.ForEach (l => l.Invoke (value1, value2, value3, value4));
        }

        /**
            * Invoke delgate and remove it from chain
            */
        public static void InvokeAndClear (ref Action action)
        {
            // Clearing the field before the call means a listener that subscribes again during the
            // call stays for the next round instead of being wiped. A nested call during
            // invocation finds the field empty, so the old chain runs only once.
            Action oldDelegate = action;
            action = null;
            Invoke(oldDelegate);
        }

        public static void InvokeAndClear<T1> (ref Action<T1> action, T1 value)
        {
            Action<T1> oldDelegate = action;
            action = null;
            Invoke (oldDelegate, value);
        }

        public static void InvokeAndClear<T1, T2> (ref Action<T1, T2> action, T1 value1, T2 value2)
        {
            Action<T1, T2> oldDelegate = action;
            action = null;
            Invoke (oldDelegate, value1, value2);
        }

        public static void InvokeAndClear<T1, T2, T3> (ref Action<T1, T2, T3> action, T1 value1, T2 value2, T3 value3)
        {
            Action<T1, T2, T3> oldDelegate = action;
            action = null;
            Invoke (oldDelegate, value1, value2, value3);
        }

        public static void InvokeAndClear<T1, T2, T3, T4> (ref Action<T1, T2, T3, T4> action, T1 value1, T2 value2, T3 value3, T4 value4)
        {
            Action<T1, T2, T3, T4> oldDelegate = action;
            action = null;
            Invoke (oldDelegate, value1, value2, value3, value4);
        }

        /**
            * Change value and if target value differ than new one, notify that 
            * value was changed
            */
        public static void ChangeValueAndNotifyUpdate<T>(ref T target, T value, OrderedDelegate update)
        {
            // Uses the default equality comparison, so setting an equal value changes nothing and
            // fires no update.
            ChangeValueAndNotifyUpdate(ref target, value, GetDefaultComparision<T>(), update);
        }

        public static void ChangeValueAndNotifyUpdate<T>(ref T target, T value, Comparison<T> comparer, OrderedDelegate update)
        {
            // A result of 0 means equal and leaves target and listeners untouched; any nonzero
            // result counts as a change, so the comparer need not define an order.
            if (comparer (target, value) == 0)
            {
                return;
            }

            // target is written before update is invoked, so listeners reading the field see the
            // new value.
            target = value;

            // With a null update the value is still stored, just without notification.
            if (update != null)
            {
                update.Invoke ();
            }
        }

        public static void ChangeValueAndNotifyUpdate<T>(ref T target, T value, OrderedDelegate<T> update)
        {
            ChangeValueAndNotifyUpdate(ref target, value, GetDefaultComparision<T>(), update);
        }

        public static void ChangeValueAndNotifyUpdate<T>(ref T target, T value, Comparison<T> compare , OrderedDelegate<T> update)
        {
            if(compare(target, value) == 0)
            {
                return;
            }

            target = value;
            if(update != null)
            {
                update.Invoke(value);
            }
        }

        /// <summary>
        /// Builds a Comparison from EqualityComparer&lt;T&gt;.Default that only signals equal or
        /// not: comparing 3 with 3 gives 0, while 3 with 4 and 4 with 3 both give 10, so it is not
        /// usable for sorting.
        /// </summary>
        private static Comparison<T> GetDefaultComparision<T>()
        {
            return (t1, t2) =>
            {
                return EqualityComparer<T>.Default.Equals(t1, t2) ? 0 : 10;
            };
        }
    }
}
