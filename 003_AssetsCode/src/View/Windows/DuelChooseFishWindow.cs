/*
 * Shows one card per offered lure with a countdown, and reports the player's pick together with
 * its 1-based position. A click blocks every card before lureSelected fires. Choose then plays the
 * selection animation on the matching card, and the end of that animation is relayed through
 * selectAnimationFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Duel;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Duel;

namespace Assets.Code.View.Windows
{
    public class DuelChooseFishWindow : Window, ISetupable<DuelChooseFishWindow.Model>
    {
        public class SingleElementModel
        {
            public LureModel Lure;
            public BasePerkModel Perk;
            public bool InChampionship;
        }

        public class Model
        {
            public List<SingleElementModel> Elements;
            public float Timestamp;
        }

        public OrderedDelegate<LureModel, uint> lureSelected = new OrderedDelegate<LureModel, uint>();
        public OrderedDelegate selectAnimationFinished = new OrderedDelegate();

        [SerializeField] private DuelFishElementInjector[] cardInjectors;
        [SerializeField] private TimerTextContent timerText;

        private Model model;

        public void Setup(Model model)
        {
            this.model = model;
            // Cards are filled by index, so cardInjectors needs at least Elements.Count entries;
            // any extra cards are left untouched.
            for (var i = 0; i < model.Elements.Count; i++)
            {
                cardInjectors[i].Component.Setup(model.Elements[i]);
                cardInjectors[i].Component.clicked += OnCardClicked;
                cardInjectors[i].Component.animationFinished += selectAnimationFinished.Invoke;
            }

            timerText.Timestamp = model.Timestamp;
        }

        public void Choose(LureModel model)
        {
            // First picks the card whose element holds this lure, and throws if no card does.
            var elem = cardInjectors.First(injector => injector.Component.Model.Lure == model);
            elem.Component.AnimateSelected();
        }

        private void OnCardClicked(DuelFishElement element)
        {
            foreach (var injector in cardInjectors)
            {
                injector.Component.BlockClick();
            }

            // The position is IndexOf plus one, so the third element sends 3.
            lureSelected.Invoke(element.Model.Lure, (uint)(model.Elements.IndexOf(element.Model) + 1));
        }
    }
}
