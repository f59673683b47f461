/*
 * Declares the player slot's four states and a serializable parameter type bound to them. The
 * overrides give the StateSwitch base BASIC as its default and compare states by value, so BASIC
 * and BASIC_SLOT count as different states.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class PlayerSlotStateParameter : StateParameters<PlayerSlotStateSwitch.State>
	{}

	public class PlayerSlotStateSwitch : StateSwitch<PlayerSlotStateParameter, PlayerSlotStateSwitch.State>
	{
		public enum State
		{
			BASIC,

			BASIC_SLOT,

			/// <summary>
			/// Big slot with points
			/// </summary>
			POINTS_VISIBLE,

			/// <summary>
			/// Big slot with elo rating
			/// </summary>
			ELO_POINTS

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
