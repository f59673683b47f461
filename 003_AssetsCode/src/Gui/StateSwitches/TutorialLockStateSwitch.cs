/*
 * Two-state lock switch that starts UNLOCKED.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class TutorialLockStateParameter : StateParameters<TutorialLockStateSwitch.State>
    {
    }

    public class TutorialLockStateSwitch : StateSwitch<TutorialLockStateParameter, TutorialLockStateSwitch.State>
    {
        public enum State
        {
            UNLOCKED,
            LOCKED,
        }

        /// <summary>
        /// Write-only. true switches to LOCKED and false to UNLOCKED, using the normal timed
        /// transition. Once initialized, assigning the value the switch already holds does nothing.
        /// </summary>
        public bool Lock
        {
            set { Switch(value ? State.LOCKED : State.UNLOCKED); }
        }

        protected override State DefaultState
        {
            get { return State.UNLOCKED; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

    }
}
