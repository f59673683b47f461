/*
 * Declares BASIC, TUTORIAL_HIDDEN and TUTORIAL_VISIBLE states, with a serializable parameter type.
 * The overrides give the StateSwitch base BASIC as its default, which is neither tutorial state,
 * and compare states by value.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ShowTutorialStateParameter : StateParameters<ShowTutorialStateSwitch.State>
	{}

	public class ShowTutorialStateSwitch : StateSwitch<ShowTutorialStateParameter, ShowTutorialStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			TUTORIAL_HIDDEN,
			TUTORIAL_VISIBLE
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
