/*
 * Window that shows a rod, its name and offer text, plus a buy button with a price when a shop
 * item is given. Setup fills it and animates it in, and buy clicks are forwarded through
 * buyClicked.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;
namespace Assets.Code.View.Elements.Gear
{
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model;
    using Assets.Code.Model.Content.Item.Gear;
    using Assets.Code.Model.Player;
    using global::Dallato;
    using System;
    using UnityEngine;

    public class GearBuyRodWindow : Window, ISetupable<GearBuyRodWindow.Model>
    {
        [SerializeField]
        private RodPanel rodPanel;
        [SerializeField]
        private PriceButtonInjector buyButton;
        [SerializeField]
        private ToggleStateSwitch showWindow;
        [SerializeField]
        private ToggleStateSwitch hideBuyButton;
        [SerializeField]
        private TextContent rodName;
        [SerializeField]
        private TextContent offerText;

        public event Action buyClicked;

        protected override void Awake()
        {
            base.Awake();
            // Subscribed once in Awake, so repeated Setup calls do not add handlers.
            this.buyButton.clicked += new Action(this.OnBuyClicked);
        }

        private void OnBuyClicked()
        {
            // With no subscribers, a click does nothing.
            if (this.buyClicked != null)
            {
                this.buyClicked();
            }
        }

        public void Setup(Model model)
        {
            // Reset to hidden without transition, so the final Switch(true) starts from the hidden
            // state on every Setup.
            this.showWindow.SwitchImmediately(false);
            this.rodPanel.Setup(model.Rod);
            // A null ShopItem means the rod is shown without a buy option.
            if (model.ShopItem != null)
            {
                this.buyButton.Setup(model.ShopItem.DefaultPrice);
                this.hideBuyButton.Switch(false);
            }
            else
            {
                // The hide switch is turned back off above, so a window reused for a rod that
                // can be bought shows the buy button again.
                this.hideBuyButton.Switch(true);
            }
            this.SetRodTexts(model.Rod);
            this.showWindow.Switch(true);
        }

        private void SetRodTexts(RodModel rod)
        {
            this.rodName.Text = rod.TranslationId;
            PredefinedRodContentModel contentItem = rod.ContentItem as PredefinedRodContentModel;
            // Only predefined rods set the offer text; for other rods it keeps whatever text it
            // had before.
            if (contentItem != null)
            {
                this.offerText.Text = contentItem.OfferTranslationId;
            }
        }

        public class Model
        {
            public RodModel Rod;
            public IShopItem ShopItem;
        }
    }
}
