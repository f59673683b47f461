/*
 * Shows a ranking reward: the place or place range it applies to and the pack elements of its
 * current pack. A fixed array of pack views is filled from the start, unused views are hidden, and
 * the layout is then revalidated.
 */
using UnityEngine;
using UnityEngine.UI;
using Dallato;
using Assets.Code.Model.Content;
using Assets.Code.Gui;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RankingRewardElement : SetupableElement<RankingRewardContentModel>
    {
        [SerializeField] private TextContent placeText;
        [SerializeField] private PackElement[] packElements;
        [SerializeField] private PackLayout packElementsLayout;

        protected override void OnModelChanged()
        {
            SetupRewardList();
            SetupPlaceText();
        }

        /// <summary>
        /// The first N views are activated and filled, where N is the number of pack element
        /// models, and the rest are deactivated. Models beyond the array length are not shown.
        /// Example: 4 views and 2 models show two and hide two.
        /// </summary>
        private void SetupRewardList()
        {
            for (int element = 0; element < packElements.Length; ++element)
            {
                if (element < model.Reward.CurrentPack.PackElementModels.Count)
                {
                    packElements[element].gameObject.SetActive(true);
                    packElements[element].Setup(model.Reward.CurrentPack.PackElementModels[element]);
                }
                else
                {
                    packElements[element].gameObject.SetActive(false);
                }
            }

            // Revalidated after the active states change so the layout counts only the visible
            // elements.
            packElementsLayout.Revalidate();
        }

        private void SetupPlaceText()
        {
            // One place is shown as "3.", and a range as "4-10.".
            if (model.MinPlace == model.MaxPlace)
            {
                placeText.Text = model.MinPlace + ".";
                return;
            }

            placeText.Text = model.MinPlace + "-" + model.MaxPlace + ".";
        }
    }
}
