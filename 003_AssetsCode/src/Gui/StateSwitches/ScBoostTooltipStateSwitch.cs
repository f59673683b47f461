/*
 * Declares BASIC and SHOW_TIMER states for the ScBoost tooltip, with a serializable parameter
 * type. The overrides give the StateSwitch base BASIC as its default and compare states by enum
 * value.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ScBoostTooltipStateParameter : StateParameters<ScBoostTooltipStateSwitch.State>
	{}

	public class ScBoostTooltipStateSwitch : StateSwitch<ScBoostTooltipStateParameter,
		ScBoostTooltipStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			SHOW_TIMER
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
