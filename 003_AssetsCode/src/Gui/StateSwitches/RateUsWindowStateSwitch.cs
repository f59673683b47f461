/*
 * Declares BASIC, RATE and COMMENT states for the rate-us window, with a serializable parameter
 * type. The overrides give the StateSwitch base BASIC as its default and compare states with ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class RateUsWindowStateParameter : StateParameters<RateUsWindowStateSwitch.State>
	{}

	public class RateUsWindowStateSwitch : StateSwitch<RateUsWindowStateParameter, RateUsWindowStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			RATE,
			COMMENT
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
