/*
 * Shows a legendary lure count as a labelled multiplier and hides its own GameObject when the
 * count is zero or less.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class BoosterLegendaryLuresElement : MonoBehaviour, ISetupable<int>
    {
        [SerializeField]
        private TextContent numOfLuresText;
        
        [SerializeField]
        private string prefix;

        public void Setup(int model)
        {
            if (model > 0)
            {
                // Reactivation is needed here because an earlier call with 0 may have deactivated
                // the object.
                gameObject.SetActive(true);
                SetupLuresText(model);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        private void SetupLuresText(int count)
        {
            // For a count of 4, the text is the Lockit.GetLockit result for prefix, a space, then
            // "x4".
            numOfLuresText.Text = string.Format("{0} x{1}", Lockit.GetLockit(prefix), count.ToString());
        }
    }
}
