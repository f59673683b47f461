/*
 * Declares a two-value State enum for showing or hiding a player slot's rank, plus a serializable
 * parameter type bound to it. The overrides give the StateSwitch base BASIC as its default and
 * compare states by plain enum equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class PlayerSlotRankVisibilityStateParameter : StateParameters<PlayerSlotRankVisibilityStateSwitch.State>
	{}

	public class PlayerSlotRankVisibilityStateSwitch : StateSwitch<PlayerSlotRankVisibilityStateParameter,
		PlayerSlotRankVisibilityStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			RANK_HIDDEN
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
