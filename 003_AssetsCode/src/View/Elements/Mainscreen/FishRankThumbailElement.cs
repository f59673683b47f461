/*
 * Displays one fish ranking entry. OnModelChanged copies the fish name, place, player, icon,
 * points and rarity color into the child elements. A tap on the show-full-rank object raises
 * showFullRank with the current entry. The tap handler is registered once in Awake, so the button
 * works for whichever model is set later.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Ranking;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    ///  Fish rank thumbnail element.
    /// </summary>
    public class FishRankThumbailElement : SetupableElement<FishRankingEntryModel>
    {
        [SerializeField]
        private LockitTextContent nameText;
        [SerializeField]
        private RankingPlaceElement rankingPlace;
        [SerializeField]
        private PlayerElement playerElement;
        [SerializeField]
        private GameObject showfullRankButton;
        [SerializeField]
        private ElementVisibilityStateSwitch showFullRankButtonStateSwitch;
        [SerializeField]
        private AssetBundleSpriteQuadContent fishIcon;
        [SerializeField]
        private TextContent pointsText;
        [SerializeField]
        private SpriteQuadContent rarityLabel;

        /// <summary>
        /// Event emitted, when user clicked the button, that shows full rank.
        /// </summary>
        public OrderedDelegate<FishRankingEntryModel> showFullRank = new OrderedDelegate<FishRankingEntryModel>();

        private void Awake()
        {
            // The handler is registered once per instance and reads model when the tap happens,
            // not when it is registered.
            Util.GetGestureHandlers(showfullRankButton).tap.Add(OnShowFullRankButtonClicked);
        }

        /// <summary>
        /// Triggered, when the model is changed.
        /// </summary>
        protected override void OnModelChanged()
        {
            // The name, icon and rarity come from the nested fish content model (model.Fish.Fish),
            // while the points come from the outer model.Fish entry.
            nameText.Text = model.Fish.Fish.TranslationId;
            rankingPlace.Setup(model.Place);
            playerElement.Setup(model.Player);
            fishIcon.AssetBundleEntryModel = model.Fish.Fish.Lure.FishIcon;
            // Every model change makes the button visible again, so DisableShowFullRankButton has
            // to be called after the model is set to keep the button hidden.
            showFullRankButtonStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
            pointsText.Text = model.Fish.Points.ToString();
            rarityLabel.Color = Static.GetFishRarityColor(model.Fish.Fish.Rarity);
        }

        /// <summary> Triggered when the "Show rank button" has been clicked </summary>
        private bool OnShowFullRankButtonClicked(TapInfo ti)
        {
            showFullRank.Invoke(model);
            return true;
        }

        /// <summary> Disable showFUll rank button</summary>
        public void DisableShowFullRankButton()
        {
            showFullRankButtonStateSwitch.Visible = false;
        }
    }
}
