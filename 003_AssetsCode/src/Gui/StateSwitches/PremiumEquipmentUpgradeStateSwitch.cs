/*
 * Pairs a BASIC/PREMIUM State enum for equipment upgrades with a serializable parameter type. The
 * overrides give the StateSwitch base BASIC as its default and compare states by plain enum
 * equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class PremiumEquipmentUpgradeStateParameter : StateParameters<PremiumEquipmentUpgradeStateSwitch.State>
	{}

	public class PremiumEquipmentUpgradeStateSwitch : StateSwitch<PremiumEquipmentUpgradeStateParameter,
		PremiumEquipmentUpgradeStateSwitch.State>
	{
		public enum State
		{
			BASIC,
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
