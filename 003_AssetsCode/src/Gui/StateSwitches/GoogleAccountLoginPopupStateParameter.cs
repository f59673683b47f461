/*
 * Concrete, serializable StateParameters type for GoogleAccountLoginPopupStateSwitch.State, adding
 * nothing of its own.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class GoogleAccountLoginPopupStateParameter : StateParameters<GoogleAccountLoginPopupStateSwitch.State>
    {
    }
}
