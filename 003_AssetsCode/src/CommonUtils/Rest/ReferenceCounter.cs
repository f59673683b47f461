using System;

namespace Assets.Code.CommonUtils.Rest
{
    /// <summary>
    /// Counts the holders of a shared thing, e.g. the callers that want the throbber shown. The
    /// first Increase raises onIncreasedFromZero and the Decrease that releases the last holder
    /// raises onZeroReached; a Decrease with no holder left does nothing.
    /// </summary>
    public class ReferenceCounter
    {
        public event Action onIncreasedFromZero;
        public event Action onZeroReached;

        public int Count { get; private set; }

        public void Increase()
        {
            Count++;
            if (Count == 1 && onIncreasedFromZero != null)
            {
                onIncreasedFromZero();
            }
        }

        public void Decrease()
        {
            if (Count == 0)
            {
                return;
            }
            Count--;
            if (Count == 0 && onZeroReached != null)
            {
                onZeroReached();
            }
        }
    }
}
