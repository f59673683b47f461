/*
 * Concrete, serializable StateParameters type over NewCardAnimationStateSwitch.State, with no
 * extra members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
	[Serializable]
	public class NewCardAnimationStateParameter : StateParameters<NewCardAnimationStateSwitch.State>
	{
	}
}
