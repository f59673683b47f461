/*
 * Two-state switch that starts in BASIC and can show the Wi-Fi icon through WIFI_ICON_VISIBLE.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class WifiIconVisibilityStateParameter : StateParameters<WifiIconVisibilityStateSwitch.State>
    {
    }

    public class WifiIconVisibilityStateSwitch : StateSwitch<WifiIconVisibilityStateParameter, WifiIconVisibilityStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            WIFI_ICON_VISIBLE,
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        /// <summary>
        /// Direct enum comparison, replacing the base method that logs an error before comparing.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

    }
}
