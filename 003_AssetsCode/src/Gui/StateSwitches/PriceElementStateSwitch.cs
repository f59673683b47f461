/*
 * Declares the price element's State enum, one value per kind of price, with a serializable
 * parameter type. There is no BASIC member, so the default given to the StateSwitch base is
 * SOFT_CURRENCY. States compare with ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class PriceElementStateParameter : StateParameters<PriceElementStateSwitch.State>
	{}

	public class PriceElementStateSwitch : StateSwitch<PriceElementStateParameter, PriceElementStateSwitch.State>
	{
		public enum State
		{
			SOFT_CURRENCY,
			HARD_CURRENCY,
			EXPERIENCE,
			IN_APP,
			FREE
		}

		protected override State DefaultState
		{
			get { return State.SOFT_CURRENCY; }
		}

		protected override bool AreStatesEquals(State s1, State s2)
		{
			return s1 == s2;
		}
	}
}
