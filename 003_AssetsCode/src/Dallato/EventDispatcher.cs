/*
 * Records pairs of OrderedDelegate sources and listeners, each with a priority and an optional
 * condition, so they can be hooked up and unhooked as one group. Register calls only store
 * entries. Nothing reaches a source until AttachToSource passes each entry to its source's DoAdd,
 * and DetachFromSource takes each listener off again through DoRemove. The isAttached flag turns
 * repeated attach or detach calls into no-ops, so listeners are not added twice.
 */
namespace Dallato
{
    using System;
    using System.Collections.Generic;

    public class EventDispatcher
    {
        /// <summary>
        /// One registration; the listener is stored as the base Delegate so all arities share one
        /// list, and condition stays null for the plain Register overloads.
        /// </summary>
        struct Data
        {
            public BaseOrderedDelegate source;
            public Delegate listener;

            public int priority;
            public Predicate condition;
        }

        private readonly List<Data> events = new List<Data>();

        bool isAttached;

        /// <summary>
        /// Every overload defaults priority to 100; the value is only handed on to the source's
        /// DoAdd.
        /// </summary>
        public void RegisterEvent (OrderedDelegate source, Action listener, int priority = 100)
        {
            // Registering while attached only stores the entry; it reaches its source at the next
            // attach after a detach.
            events.Add(new Data {source = source, listener = listener, priority = priority});
        }

        public void RegisterEventWithCondition(OrderedDelegate source, Predicate condition, Action listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority, condition = condition});
        }

        public void RegisterEvent<T> (OrderedDelegate<T> source, Action<T> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority});
        }

        public void RegisterEventWithCondition<T>(OrderedDelegate<T> source, Predicate condition, Action<T> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority, condition = condition});
        }

        public void RegisterEvent<T1, T2> (OrderedDelegate<T1, T2> source, Action<T1, T2> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority});
        }

        public void RegisterEventWithCondition<T1, T2>(OrderedDelegate<T1, T2> source, Predicate condition, Action<T1, T2> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority, condition = condition});
        }

        public void RegisterEvent<T1, T2, T3> (OrderedDelegate<T1, T2, T3> source, Action<T1, T2, T3> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority});
        }

        public void RegisterEventWithCondition<T1, T2, T3>(OrderedDelegate<T1, T2, T3> source, Predicate condition, Action<T1, T2, T3> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority, condition = condition});
        }

        public void RegisterEvent<T1, T2, T3, T4> (OrderedDelegate<T1, T2, T3, T4> source, Action<T1, T2, T3, T4> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority});
        }

        public void RegisterEventWithCondition<T1, T2, T3, T4>(OrderedDelegate<T1, T2, T3, T4> source, Predicate condition, Action<T1, T2, T3, T4> listener, int priority = 100)
        {
            events.Add(new Data {source = source, listener = listener, priority = priority, condition = condition});
        }

        public void AttachToSource()
        {
            if (isAttached)
            {
                return;
            }

            events.ForEach (e => e.source.DoAdd (e.priority, e.listener, e.condition));
            isAttached = true;
        }

        public void DetachFromSource()
        {
            if (!isAttached)
            {
                return;
            }

            // Removal goes by listener alone, so a listener registered twice on one source is
            // passed to DoRemove twice.
            events.ForEach(e => e.source.DoRemove (e.listener));
            isAttached = false;
        }
    }
}
