/*
 * Defines a three-state switch for the quest button notification that starts in BASIC, plus a
 * serializable parameter type bound to its State enum. Two states count as equal only when their
 * enum values match.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class QuestButtonNotificationStateParameter : StateParameters<QuestButtonNotificationStateSwitch.State>
    {
    }

    public class QuestButtonNotificationStateSwitch : StateSwitch<QuestButtonNotificationStateParameter, QuestButtonNotificationStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            VISIBLE,
            NEW
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
