/*
 * Declares BASIC, ON and OFF states for the rank window's connect element, with a serializable
 * parameter type. The default given to the StateSwitch base is BASIC, which is neither ON nor OFF.
 * States compare by value.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class RankWindowFacebookConnectStateParameter : StateParameters<RankWindowFacebookConnectStateSwitch.State>
	{}

	public class RankWindowFacebookConnectStateSwitch : StateSwitch<RankWindowFacebookConnectStateParameter,
		RankWindowFacebookConnectStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			ON,
			OFF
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
