/*
 * Declares BASIC, FISH_ACHIEVED and FISH_LOCKED states for a profile window entry, plus a
 * serializable parameter type. The StateSwitch base receives BASIC as its default, and equality is
 * a plain enum comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ProfileWindowFishLockedStateParameter : StateParameters<ProfileWindowFishLockedStateSwitch.State>
	{}

	public class ProfileWindowFishLockedStateSwitch : StateSwitch<ProfileWindowFishLockedStateParameter,
		ProfileWindowFishLockedStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FISH_ACHIEVED,
			FISH_LOCKED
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
