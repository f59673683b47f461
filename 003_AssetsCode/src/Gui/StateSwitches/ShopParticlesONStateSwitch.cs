/*
 * Declares BASIC, BOOSTER and HCPACK states for shop particles, with a serializable parameter
 * type. The overrides give the StateSwitch base BASIC as its default and use plain enum equality
 * to compare states.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ShopParticlesONStateParameter : StateParameters<ShopParticlesONStateSwitch.State>
	{}

	public class ShopParticlesONStateSwitch : StateSwitch<ShopParticlesONStateParameter,
		ShopParticlesONStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BOOSTER,
			HCPACK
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
