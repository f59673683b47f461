/*
 * Declares BASIC, REGULAR and PREMIUM states for extended gear, with a serializable parameter
 * type. The overrides give the StateSwitch base BASIC as its default and compare states with ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class PremiumExtendedGearStateParameter : StateParameters<PremiumExtendedGearStateSwitch.State>
	{}

	public class PremiumExtendedGearStateSwitch : StateSwitch<PremiumExtendedGearStateParameter,
		PremiumExtendedGearStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			REGULAR,
			PREMIUM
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
