/*
 * Declares layout states for the rewards window, one for at most three rewards and one for four,
 * plus a serializable parameter type. The default handed to the StateSwitch base is BASIC, and
 * equality is a direct enum comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class RewardsWindowScaleRewardsStateParameter : StateParameters<RewardsWindowScaleRewardsStateSwitch.State>
	{}

	public class RewardsWindowScaleRewardsStateSwitch : StateSwitch<RewardsWindowScaleRewardsStateParameter,
		RewardsWindowScaleRewardsStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			MAX_THREE_REWARDS,
			FOUR_REWARDS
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
