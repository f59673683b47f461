/*
 * Declares the rarity State enum, with BASIC first and then eight rarity or source categories,
 * plus a serializable parameter type. The overrides give the StateSwitch base BASIC as its default
 * and compare states by plain equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class RarityStateParameter : StateParameters<RarityStateSwitch.State>
	{}

	public class RarityStateSwitch : StateSwitch<RarityStateParameter, RarityStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			COMMON,
			RARE,
			EPIC,
			MYTHICAL,
			LEGENDARY,
			DUEL,
			CHAMPIONSHIP,
			SPECIAL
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
