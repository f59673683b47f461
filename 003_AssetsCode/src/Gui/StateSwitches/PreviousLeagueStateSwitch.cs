/*
 * Declares four league-display states and their serializable parameter type. The overrides give
 * the StateSwitch base BASIC as its default, separate from CURRENT_LEAGUE, and compare states by
 * enum value.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class PreviousLeagueStateParameter : StateParameters<PreviousLeagueStateSwitch.State>
	{}

	public class PreviousLeagueStateSwitch : StateSwitch<PreviousLeagueStateParameter, PreviousLeagueStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			CURRENT_LEAGUE,
			PREVIOUS_LEAGUE,
			NO_PREVIOUS_LEAGUE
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
