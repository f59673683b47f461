/*
 * Concrete, serializable StateParameters type over MessagePopupStateSwitch.State, adding no
 * members.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class MessagePopupStateParameter : StateParameters<MessagePopupStateSwitch.State>
    {
    }
}
