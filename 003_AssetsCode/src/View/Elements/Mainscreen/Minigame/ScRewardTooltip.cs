using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Minigame;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Minigame
{
    /// <summary>
    /// Explains the soft-currency reward cap: how many of the capped catches are done, and the time
    /// left until the cap resets; the capped state shows once the limit is reached.
    /// </summary>
    public class ScRewardTooltip : TemplatedTooltipElement<FishingCapModel>
    {
        [SerializeField]
        private TextContent caughtText;
        [SerializeField]
        private TimerTextContent resetTimer;
        [SerializeField]
        private ToggleStateSwitch cappedSwitch;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            var cap = Model;
            if (cap == null)
            {
                return;
            }
            caughtText.Text = cap.Caught + "/" + cap.Limit;
            resetTimer.Timestamp = cap.ResetTimestamp;
            cappedSwitch.Switch(cap.Capped);
        }
    }
}
