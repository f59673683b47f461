/*
 * Declares three tooltip states and a serializable parameter type bound to them. The default
 * handed to the StateSwitch base is BASIC, which is neither HIDDEN nor VISIBLE. Equality is a
 * direct enum comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class PremiumExtendedGearInfoToolTipStateParameter : StateParameters<PremiumExtendedGearInfoToolTipStateSwitch.State>
	{}

	public class PremiumExtendedGearInfoToolTipStateSwitch : StateSwitch<PremiumExtendedGearInfoToolTipStateParameter,
		PremiumExtendedGearInfoToolTipStateSwitch.State>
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
