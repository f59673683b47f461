/*
 * Shows a compact lure row: the fish name, a level panel shown one-based, a thumbnail and a
 * progress bar of collected cards. The select button reports the lure through selected. The open
 * button shows a tooltip and reports activateChanged(model, true), and the tooltip reports false
 * just before it hides, so listeners can follow which row is open.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class LureCardSimplifiedElement : UpdatableElement<LureModel>
    {
        /// <summary>
        /// Raised with the current model when the select button is pressed; it is skipped when
        /// unset.
        /// </summary>
        public Action<LureModel> selected;
        /// <summary>
        /// True when the tooltip has been shown from the open button, false just before the tooltip
        /// hides.
        /// </summary>
        public Action<LureModel, bool> activateChanged;

        [SerializeField] private LockitTextContent fishName;
        [SerializeField] private ProgressBar progressBar;
        [SerializeField] private LevelPanel level;
        [SerializeField] private LureCardThumbnailElementInjector thumbnail;
        [SerializeField] private Button openButton;
        [SerializeField] private TooltipElement tooltip;
        [SerializeField] private ButtonInjector selectButton;

        private void Awake()
        {
            openButton.clicked += OnOpenButtonClicked;
            selectButton.clicked += OnSelectButtonClicked;

            tooltip.BeforeHide.Add(BeforeTooltipHide);
        }

        protected override void OnModelUpdated()
        {
            fishName.Text = model.Fish.TranslationId;
            SetupProgressBar();
            // The level is shifted by one for display; for example, model level 0 shows as 1.
            level.Setup(model.Level + 1, model.MaxLevel, model.Rarity);
            thumbnail.Component.Setup(model.Content);
        }

        /// <summary>
        /// Level 0 counts all cards against FusionQuantity + 1. Higher levels count one card less
        /// against FusionQuantity; for example, with 3 cards and FusionQuantity 4 this gives 3/5 at
        /// level 0 and 2/4 at level 2. At max level the bar is full and shows a single number.
        /// </summary>
        private void SetupProgressBar()
        {
            if (model.Level == 0)
            {
                progressBar.MaxValue = model.NextUpgrade.FusionQuantity + 1;
                progressBar.CurrentValue = model.Amount;
                progressBar.TextValueDisplayType = ProgressBar.ValueDisplayType.MIN_AND_MAX_INTEGER;
            }
            else if (model.Level == model.MaxLevel)
            {
                progressBar.MaxValue = model.Amount;
                progressBar.CurrentValue = model.Amount;
                progressBar.TextValueDisplayType = ProgressBar.ValueDisplayType.INTEGER;
            }
            else
            {
                progressBar.MaxValue = model.NextUpgrade.FusionQuantity;
                progressBar.CurrentValue = model.Amount - 1;
                progressBar.TextValueDisplayType = ProgressBar.ValueDisplayType.MIN_AND_MAX_INTEGER;
            }
        }

        private void OnOpenButtonClicked(Button button)
        {
            // activateChanged(model, true) is raised only when Show reports success.
            if (tooltip.Show() && activateChanged != null)
                activateChanged(model, true);
        }

        private void OnSelectButtonClicked()
        {
            if (selected != null)
                selected(model);
        }

        private void BeforeTooltipHide(TooltipElement tooltip)
        {
            if (activateChanged != null)
                activateChanged(model, false);
        }
    }
}
