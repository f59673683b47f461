/*
 * Fills a booster tooltip with per-rarity cards, the total lure card count and a premium marker,
 * and raises shown and hidden as the tooltip's show and hide run. It can be filled directly
 * through Setup with a BoosterModel, or through OnModelChanged, which prefers a
 * BoosterParamsContentModel and otherwise looks for a BoosterModel. SetupFlip toggles a separate
 * flip state and does not depend on the model.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Booster;
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Utils;
using Dallato;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class BoosterTooltipElement : TemplatedTooltipElement<BoosterParamsContentModel>
    {
        /// <summary>
        /// Every entry receives the same model; what each entry shows is decided by its injector.
        /// </summary>
        [SerializeField]
        private List<BoosterCardInsideElementInjector> rarityCards;
        [SerializeField]
        private RewardAmountTextContent allCardsAmountText;
        [SerializeField]
        private Assets.Code.Gui.StateSwitches.ElementVisibilityStateSwitch premiumBoosterStateSwitch;
        [SerializeField]
        private Assets.Code.Gui.StateSwitches.ToggleStateSwitch flipStateSwitch;

        [SerializeField]
        private PackLayout cardsPackLayout;

        #region events

        public event Action shown;
        public event Action hidden;

        #endregion

        private int taskId;

        public void Setup(BoosterModel booster, bool isPremiumBooster)
        {
            rarityCards.ForEach(r => r.Setup(booster));
            allCardsAmountText.SetAmount(booster.LureCardsAmount);
            premiumBoosterStateSwitch.Visible = isPremiumBooster;
            // The pack layout is revalidated after the cards change so it reflects their new
            // content. OnModelChanged does not do this.
            cardsPackLayout.Revalidate();
        }

        public void SetupFlip(bool flip)
        {
            flipStateSwitch.Switch(flip);
        }

        protected override void OnModelChanged()
        {
            if (Model != null)
            {
                // Model is the typed BoosterParamsContentModel. When it is absent, GetModel looks
                // for a BoosterModel instead. If neither exists, the cards and total are left
                // unchanged.
                rarityCards.ForEach(r => r.Setup(Model));
                allCardsAmountText.SetAmount(Model.LureCardsAmount);
            }
            else
            {
                var booster = GetModel<BoosterModel>();
                if (booster != null)
                {
                    rarityCards.ForEach(r => r.Setup(booster));
                    allCardsAmountText.SetAmount(booster.LureCardsAmount);
                }
            }
            // The premium flag is read as a bool model, defaulting to false, on every change, even
            // when no booster model is present.
            premiumBoosterStateSwitch.Visible = GetModelWithDefaultValue(false);
        }
        protected override void OnShowStarted()
        {
            base.OnShowStarted();
            // shown fires when the show starts, while hidden fires only after the hide has
            // finished.
            if (shown != null)
            {
                shown();
            }
        }

        protected override void OnHideFinished()
        {
            base.OnHideFinished();
            if (hidden != null)
            {
                hidden();
            }
        }

        private void NotifyHidden()
        {
            if (hidden != null)
            {
                hidden();
            }
        }
    }
}
