/*
 * Declares hidden and visible states for a rewards popup, plus a serializable parameter type. The
 * default handed to the StateSwitch base is BASIC, a third value distinct from both, and states
 * compare by value.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class QuestCardRewardsPopupStateParameter : StateParameters<QuestCardRewardsPopupStateSwitch.State>
	{}

	public class QuestCardRewardsPopupStateSwitch : StateSwitch<QuestCardRewardsPopupStateParameter,
		QuestCardRewardsPopupStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			HIDDEN,
			VISIBLE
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
