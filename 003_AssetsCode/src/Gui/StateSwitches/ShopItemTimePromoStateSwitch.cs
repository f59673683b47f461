/*
 * Declares BASIC and CARD states for a timed shop promotion item, with a serializable parameter
 * type. The overrides give the StateSwitch base BASIC as its default and compare states by direct
 * enum equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ShopItemTimePromoStateParameter : StateParameters<ShopItemTimePromoStateSwitch.State>
	{}

	public class ShopItemTimePromoStateSwitch : StateSwitch<ShopItemTimePromoStateParameter, ShopItemTimePromoStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			CARD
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
