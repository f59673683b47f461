/*
 * Declares a ranking-place switch with a serializable parameter type whose class name differs from
 * the switch's. Besides the usual BASIC default and enum equality, it adds an integer overload
 * that turns a numeric place into one of the states.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class RankingPositionStateParameter : StateParameters<RankingPlaceStateSwitch.State>
	{}

	public class RankingPlaceStateSwitch : StateSwitch<RankingPositionStateParameter, RankingPlaceStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FIRST,
			SECOND,
			THIRD
		}

		protected override State DefaultState
		{
			get { return State.BASIC; }
		}

		protected override bool AreStatesEquals(State s1, State s2)
		{
			return s1 == s2;
		}

		/// <summary>
		/// Only places 1, 2 and 3 get their own states; any other number falls back to BASIC. For
		/// example, 2 selects SECOND, while 0, -1 or 4 all select BASIC.
		/// </summary>
		public void Switch(int place)
		{
			switch (place)
			{
				case 1:
					Switch(State.FIRST);
					break;
				case 2:
					Switch(State.SECOND);
					break;
				case 3:
					Switch(State.THIRD);
					break;
				default:
					Switch(State.BASIC);
					break;
			}
		}
	}
}
