/*
 * Fills one limit badge on a lure card: SetupAmountLimit shows the remaining use count, and
 * SetupTimeLimit shows a timer and a title that depend on whether the lure is usable now, will
 * become usable, or no longer has a change time.
 */
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class LureCardLimitElement : MonoBehaviour
    {

        [SerializeField] private TextContent titleText;
        [SerializeField] private TextContent amountText;
        [SerializeField] private TimerTextContent timerText;

        public void SetupAmountLimit(LureLimitModel model)
        {
            amountText.gameObject.SetActive(true);
            timerText.gameObject.SetActive(false);

            // A zero use amount picks the empty title and any other amount picks the full one. The
            // count itself goes through Lockit.Values.GetMultiplyText.
            titleText.Text = Lockit.GetLockit(model.UseAmount == 0 ? "lure_limit_amount_empty" : "lure_limit_amount_full");
            amountText.Text = Lockit.Values.GetMultiplyText(model.UseAmount.ToString());
        }

        public void SetupTimeLimit(LureLimitModel model)
        {
            amountText.gameObject.SetActive(false);
            timerText.gameObject.SetActive(true);

            string title;
            float timestamp = 0f;

            // While the lure is still usable, TimeToChangeUsability must be present, because its
            // timestamp is read without a null check.
            if (!model.UsabilityDisabledBecauseOfTimeLimit)
            {
                title = Lockit.GetLockit("lure_limit_time_usable");
                timestamp = model.TimeToChangeUsability.Timestamp;
            }
            else if (model.TimeToChangeUsability != null)
            {
                title = Lockit.GetLockit("lure_limit_time_will_be_usable");
                timestamp = model.TimeToChangeUsability.Timestamp;
            }
            else
            {
                // With no change time left, the timer is hidden and the timestamp stays 0.
                title = Lockit.GetLockit("lure_limit_time_will_was_usable");
                timerText.gameObject.SetActive(false);
            }
            
            titleText.Text = title;
            timerText.Timestamp = timestamp;
        }
    }
}
