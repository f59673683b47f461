/*
 * Declares BASIC plus three icon sizes for shop icons, with a serializable parameter type. The
 * overrides give the StateSwitch base BASIC as its default, separate from every size, and compare
 * states with ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ShopIconSizeStateParameter : StateParameters<ShopIconSizeStateSwitch.State>
	{}

	public class ShopIconSizeStateSwitch : StateSwitch<ShopIconSizeStateParameter, ShopIconSizeStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			LARGE,
			MEDIUM,
			SMALL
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
