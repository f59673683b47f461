/*
 * Declares BASIC, IN_PROGRESS and DONE states for a quest feed panel, with a serializable
 * parameter type. The overrides give the StateSwitch base BASIC as its default and compare states
 * with ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class QuestFeedPanelStateParameter : StateParameters<QuestFeedPanelStateSwitch.State>
	{}

	public class QuestFeedPanelStateSwitch : StateSwitch<QuestFeedPanelStateParameter,
		QuestFeedPanelStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			IN_PROGRESS,
			DONE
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
