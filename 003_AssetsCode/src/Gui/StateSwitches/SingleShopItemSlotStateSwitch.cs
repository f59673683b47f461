/*
 * Declares the single shop item slot's states, one per kind of slot content, plus BASIC and a
 * serializable parameter type. The overrides give the StateSwitch base BASIC as its default and
 * compare states with plain enum equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class SingleShopItemSlotStateParameter : StateParameters<SingleShopItemSlotStateSwitch.State>
	{}
	
	public class SingleShopItemSlotStateSwitch: StateSwitch<SingleShopItemSlotStateParameter, SingleShopItemSlotStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			CARD_SLOT,
			IN_APP_PURCHASE,
			BOOSTER,
			ROD_CARD,
			GIFT_CODE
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
