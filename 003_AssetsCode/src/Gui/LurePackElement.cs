/*
 * A pack element that renders a lure card. The public Setup stores the lure before handing the
 * pack model on, so that SetupCard, run after the base setup in the overridden Setup, has a lure
 * to show.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Player;
using Assets.Code.Model.Reward;
using Assets.Code.Enums;
using Assets.Code.Gui.TemplatedInjectors;

using UnityEngine;

namespace Assets.Code.Gui
{
    public class LurePackElement : PackElement
    {
        [SerializeField]
        private LureCardInjector lureCardInjector;

        private LureModel lureModel;

        public void Setup(LureModel lureModel, PackElementModel packElementModel)
        {
            this.lureModel = lureModel;
            Setup(packElementModel);
        }

        protected override void Setup()
        {
            base.Setup();
            SetupCard();
        }

        private void SetupCard()
        {
            // lureModel is still null here unless the two-argument Setup ran first.
            lureCardInjector.Component.Setup(lureModel);
        }
    }
}
