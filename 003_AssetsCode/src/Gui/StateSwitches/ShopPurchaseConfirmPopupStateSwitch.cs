/*
 * Declares the purchase confirmation popup's states, one per kind of purchase, plus BASIC and a
 * serializable parameter type. The overrides give the StateSwitch base BASIC as its default and
 * compare states with ==. BUY_BOOSTER and BUY_SPECIAL_BOOSTER are separate values.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ShopPurchaseConfirmPopupStateParameter: StateParameters<ShopPurchaseConfirmPopupStateSwitch.State>
	{}

	public class ShopPurchaseConfirmPopupStateSwitch: StateSwitch<ShopPurchaseConfirmPopupStateParameter, ShopPurchaseConfirmPopupStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BUY_SOFT_CURRENCY,
			BUY_BOOSTER,
			BUY_CARD,
			BUY_BUFF,
			BUY_SPECIAL_BOOSTER
		}
		
		protected override State DefaultState {
			get { return State.BASIC; }
		}
		
		protected override bool AreStatesEquals (State s1, State s2)
		{
			return s1 == s2;
		}
	}
}
