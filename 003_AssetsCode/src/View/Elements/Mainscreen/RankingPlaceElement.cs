/*
 * Shows a ranking place as text and picks a state for it, with special states for places one to
 * three. The text view and the state switch are both optional.
 */
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RankingPlaceElement : MonoBehaviour
    {
        [SerializeField] private TextContent positionText;
        [SerializeField] private RankingPlaceStateSwitch stateSwitch;
        [SerializeField] private bool addDotToPlaceNumber = true;
        
        public void Setup(int position)
        {
            if (positionText != null)
            {
                // Only places from 1 to 999999 are shown as numbers, with an optional trailing
                // dot; anything else shows "-". Examples: 42 gives "42.", while 0, -5 and 1000000
                // give "-".
                positionText.Text = position > 0 && position < 1000000 ? position + (addDotToPlaceNumber ? "." : "") : "-";
            }

            // Places 1, 2 and 3 get their own states; every other value, including zero and
            // negative, gets BASIC.
            switch (position)
            {
                case 1:
                    SetupStateSwitch(RankingPlaceStateSwitch.State.FIRST);
                    break;
                case 2:
                    SetupStateSwitch(RankingPlaceStateSwitch.State.SECOND);
                    break;
                case 3:
                    SetupStateSwitch(RankingPlaceStateSwitch.State.THIRD);
                    break;
                default:
                    SetupStateSwitch(RankingPlaceStateSwitch.State.BASIC);
                    break;
            }
        }

        /// <summary>
        /// Equal bounds fall back to the single-place display. Otherwise the range is written as
        /// "4-10." with a dot whatever addDotToPlaceNumber says, and the state is BASIC even when
        /// the range starts at 1.
        /// </summary>
        public void Setup(int minPosition, int maxPosition)
        {
            if (minPosition == maxPosition)
            {
                Setup(minPosition);
                return;
            }

            if (positionText != null)
            {
                positionText.Text = minPosition + "-" + maxPosition + ".";
            }

            SetupStateSwitch(RankingPlaceStateSwitch.State.BASIC);
        }

        private void SetupStateSwitch(RankingPlaceStateSwitch.State state)
        {
            if (stateSwitch != null)
            {
                stateSwitch.Switch(state);
            }
        }
    }
}
