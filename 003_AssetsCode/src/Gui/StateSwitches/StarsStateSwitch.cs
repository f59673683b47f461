/*
 * Declares a star-count State enum, BASIC followed by STAR1 through STAR6, plus a serializable
 * parameter type. The overrides give the StateSwitch base BASIC as its default and compare states
 * with ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class StarsStateParameter : StateParameters<StarsStateSwitch.State>
	{}

	public class StarsStateSwitch : StateSwitch<StarsStateParameter, StarsStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			STAR1,
			STAR2,
			STAR3,
			STAR4,
			STAR5,
			STAR6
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
