/*
 * Declares hidden and visible states for a hint bubble, plus a serializable parameter type. The
 * StateSwitch base receives BASIC as its default, a third state distinct from both, and equality
 * is a direct enum comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ShowHintBubbleStateParameter : StateParameters<ShowHintBubbleStateSwitch.State>
	{}

	public class ShowHintBubbleStateSwitch : StateSwitch<ShowHintBubbleStateParameter, ShowHintBubbleStateSwitch.State>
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
