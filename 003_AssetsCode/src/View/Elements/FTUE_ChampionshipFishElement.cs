/*
 * Extends the championship fish element with an FTUE lure button. On each model change the lure
 * element is set up with the model's lure and disabled unless WasCatch is true. Lure clicks are
 * re-raised as equip with the clicked LureModel.
 */
using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class FTUE_ChampionshipFishElement : ChampionshipFishElement {

        [SerializeField] private FTUE_LureElementInjector lure;

        public event Action<LureModel> equip;

        private void Awake() {
            lure.Component.clicked += OnButtonClicked;
        }

        protected override void OnModelChanged() {
            base.OnModelChanged();
            lure.Component.Setup(model.Lure);
            if (!model.WasCatch) {
                lure.Component.Disable();
            }
        }

        private void OnButtonClicked(LureModel lureModel) {
            if (equip != null) {
                equip(lureModel);
            }
        }
    }
}
