/*
 * Shows one rod with an optional buy button. Setup hides the window, fills the rod panel, price
 * and texts from the model, then switches the window on again. Buy clicks are re-raised through
 * buyClicked for whichever state owns the window.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

public class GearBuyRodWindow : Window, ISetupable<GearBuyRodWindow.Model> {
    public class Model {
        public Assets.Code.Model.Player.RodModel Rod;
        public Assets.Code.Model.IShopItem ShopItem;   
    }

    [SerializeField] private RodPanel rodPanel;
    [SerializeField] private PriceButtonInjector buyButton;
    [SerializeField] private ToggleStateSwitch showWindow;
    [SerializeField] private ToggleStateSwitch hideBuyButton;
    [SerializeField] private TextContent rodName;
    [SerializeField] private TextContent offerText;

    /// <summary>
    /// Starts with an empty delegate so buyClicked() can be raised even when nothing has
    /// subscribed.
    /// </summary>
    public event Action buyClicked = delegate { };
    
    protected override void Awake() {
        base.Awake();
        buyButton.clicked += OnBuyClicked;
    }

    public void Setup(Model model) {
        // Hiding immediately first means the later Switch(true) always starts from a hidden
        // window, even when Setup runs while it is showing.
        showWindow.SwitchImmediately(false);
        rodPanel.Setup(model.Rod);
        // With no ShopItem the buy button is hidden and no price is set, so the window only
        // displays the rod.
        if (model.ShopItem != null)
        {
            buyButton.Setup(model.ShopItem.DefaultPrice);
            hideBuyButton.Switch(false);
        }
        else
        {
            hideBuyButton.Switch(true);
        }
        SetRodTexts(model.Rod);
        showWindow.Switch(true);
    }

    private void SetRodTexts(Assets.Code.Model.Player.RodModel rod) {
        rodName.Text = rod.TranslationId;

        // If the content item is not a PredefinedRodContentModel, offerText is left untouched and
        // keeps whatever an earlier Setup wrote.
        var contentItem = rod.ContentItem as Assets.Code.Model.Content.Item.Gear.PredefinedRodContentModel;
        if (contentItem != null)
        {
            offerText.Text = contentItem.OfferTranslationId;
        }
    }

    private void OnBuyClicked() {
        buyClicked();
    }
}
