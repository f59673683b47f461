/*
 * Drives a short event status display straight from the model's EventState enum, with no nested
 * State enum of its own. A serializable parameter type binds to EventState, the default handed to
 * the StateSwitch base is Active, and states compare with ==.
 */
using System;
using Assets.Code.Model.Events;
using Assets.Code.Utils.StateSwitches;
using UnityEngine;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class ShortEventStatusStateParameter : StateParameters<EventState>
	{}

	public class ShortEventStatusStateSwitch : StateSwitch<ShortEventStatusStateParameter, EventState>
	{
		protected override EventState DefaultState
		{
			get { return EventState.Active; }
		}

		protected override bool AreStatesEquals(EventState s1, EventState s2)
		{
			return s1 == s2;
		}
	}
}
