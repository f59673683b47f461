/*
 * Concrete, serializable StateParameters type over GearModeStateSwitch.State, adding no members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
	[Serializable]
	public class GearModeStateParameter : StateParameters<GearModeStateSwitch.State> {
	}
}
