/*
 * Concrete, serializable StateParameters type over MoreEventsButtonNotificationStateSwitch.State,
 * adding no members of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class MoreEventsButtonNotificationStateParameter : StateParameters<MoreEventsButtonNotificationStateSwitch.State>
    {
    }
}
