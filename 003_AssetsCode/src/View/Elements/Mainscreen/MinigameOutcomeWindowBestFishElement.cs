/*
 * Shows a ranking place as text, with a highlighted state for places one to three, and raises a
 * clicked event when the element is tapped. Setup fills the text and the state, and it also
 * registers the tap handler.
 */
using System;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class MinigameOutcomeWindowBestFishElement : MonoBehaviour
    {
        [SerializeField] private TextContent placeText;
        [SerializeField] private RankingPlaceStateSwitch rankPlaceStateSwitch;

        public event Action clicked;

        public void Setup(int place)
        {
            placeText.Text = place.ToString();
            rankPlaceStateSwitch.Switch(GetRankState(place));
            Util.GetGestureHandlers(gameObject).tap.Add(OnClicked);
        }

        private RankingPlaceStateSwitch.State GetRankState(int place)
        {
            // Only 1, 2 and 3 get their own state. Any other value, including 0, negatives and
            // places above 3, falls through to BASIC.
            switch (place)
            {
                case 3: return RankingPlaceStateSwitch.State.THIRD;
                case 2: return RankingPlaceStateSwitch.State.SECOND;
                case 1: return RankingPlaceStateSwitch.State.FIRST;
            }
            return RankingPlaceStateSwitch.State.BASIC;
        }

        private bool OnClicked(global::Dallato.Input.Events.TapInfo ti)
        {
            if(clicked!=null)
            {
                clicked();
            }
            // Returns true whether or not anything is subscribed to clicked.
            return true;
        }
    }
}
