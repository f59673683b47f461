/*
 * One row of a fish ranking. It shows the player, fish weight and points, size stars and place,
 * highlights the row when the entry belongs to the local player, and shows an optional rod
 * thumbnail. Clicking the thumbnail raises rodClicked with the rod model and the entry's perk
 * list.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Ranking;
using Assets.Code.View.Elements.Mainscreen.Gear;

using Dallato;

using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class FishDetailedRankElement : SetupableElement<FishRankingEntryModel>
    {
        public OrderedDelegate<RodModel, List<BasePerkModel>> rodClicked = new OrderedDelegate<RodModel, List<BasePerkModel>>();

        [SerializeField]
        private PlayerElement playerElement;
        [SerializeField]
        private PrecisionTextContent weightText;
        [SerializeField]
        private TextContent pointsText;
        [SerializeField]
        private LureStarsPanel starsPanel;
        [SerializeField]
        private RankingPlaceElementInjector place;
        [SerializeField]
        private ElementVisibilityStateSwitch playerFrameStateSwitch;
        [SerializeField]
        private RodThumbnailInjector rodThumbnail;

        private void Awake()
        {
            var rodThumb = rodThumbnail.Component;
            // Hooked once in Awake; the lambda reads model at click time, so it reports the perks
            // of the entry currently shown.
            rodThumb.clicked += (RodThumbnail rod) => rodClicked.Invoke(rod.Model, model.Perks);
        }

        override protected void OnModelChanged()
        {
            playerElement.Setup( model.Player );
            // Weights and points that are zero or negative show "-". The weight uses the invariant
            // culture, so its decimal separator does not depend on the device locale.
            weightText.Text = model.Fish.Weight > 0 ? model.Fish.Weight.ToString( CultureInfo.InvariantCulture ) : "-";
            pointsText.Text = model.Fish.Points > 0 ? model.Fish.Points.ToString() : "-";
            // When there is no size, the stars panel is not updated and keeps the stars of the
            // previous entry.
            if (model.Fish.Size != null)
            {
                starsPanel.Setup(model.Fish.Size.StarsCount);
            }
            place.Component.Setup( model.Place );
            playerFrameStateSwitch.Visible = model.IsMe;
            
            // The rod is optional; the thumbnail is hidden when there is none.
            if (model.Rod != null)
            {
                rodThumbnail.gameObject.SetActive(true);
                rodThumbnail.Component.Setup(model.Rod);
            }
            else
            {
                rodThumbnail.gameObject.SetActive(false);
            }
        }
    }
}
