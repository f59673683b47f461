/*
 * Wraps one lock condition from the proto.
 */
using Assets.Code.Enums;
using System;

namespace Assets.Code.Model.Player
{
    public class SingleLockModel
    {
        public SingleLockModel(Proto.SingleLock lck)
        {
            this.Parameter = (int)lck.parameter;
            // Proto type numbers start at 1, so type 1 maps to the enum's first declared member.
            this.Type = (LockItemType)Enum.GetValues(typeof(LockItemType)).GetValue((int)lck.type - 1);
        }

        public LockItemType Type { get; set; }
        public int Parameter { get; set; }
        public bool Locked { get; set; }
    }
}
