/*
 * Wraps an optional proto lock. Null means unlocked with Locks left null; otherwise the lock is
 * locked and exposes its single locks for a date-lock check.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class LockModel
    {
        public LockModel(Lock lck)
        {
            if (lck == null)
            {
                Locked = false;
                return;
            }

            Locked = true;
            // Select is deferred, so each enumeration of Locks creates new SingleLockModel
            // instances from the proto list.
            Locks = lck.locks.Select(singleLock => new SingleLockModel(singleLock));
        }

        public IEnumerable<SingleLockModel> Locks { get; set; }
        public bool Locked { get; set; }

        public bool HasDateLock()
        {
            // Locks is null when the lock was built from a null proto, and that case reports no
            // date lock.
            if (Locks == null)
            {
                return false;
            }
            return Locks.Any(l => l.Type == LockItemType.DATE);
        }
    }
}
