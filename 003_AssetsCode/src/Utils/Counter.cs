/*
 * Counts down from a start value and raises counterCompletedEvent once, when Count brings the
 * count to zero or below. It then drops all subscribers.
 */
using System;

namespace Assets.Code.Utils
{
    public class Counter
    {
        private int currentCount;

        public event Action counterCompletedEvent;

        public Counter(int count)
        {
            currentCount = count;
        }

        public void Count()
        {
            // For example, Counter(2): the first Count leaves 1, and the second reaches 0 and
            // fires. Later calls keep decrementing but find no subscribers, so nothing fires
            // again.
            if(--currentCount <= 0)
            {
                if(counterCompletedEvent != null)
                {
                    counterCompletedEvent();
                    counterCompletedEvent = null;
                }
            }
        }

        public bool HasFinished
        {
            get { return currentCount <= 0; }
        }

        public void Clear()
        {
            currentCount = 0;
            // Marks the counter finished and drops the subscribers without raising the event.
            counterCompletedEvent = null;
        }

        public int CurrentCount
        {
            get { return currentCount; }
        }
    }
}
