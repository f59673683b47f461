/*
 * Shows a purchasable challenge bundle. Setup hides the element unless the bundle exists and can
 * be bought. Otherwise it fills the price button and the pack slots from the bundle's current
 * reward pack. Clicks on either the price button or the plain buy button go to the single
 * buyClicked callback.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class ChallengeBundleElement : MonoBehaviour {
    [SerializeField]
    private PriceButtonInjector priceButtonInjector;
    [SerializeField]
    private PackElement[] packElements;
    [SerializeField]
    private PackLayout packLayout;
    [SerializeField]
    private Button buyButton;

    /// <summary>
    /// Starts as an empty action, so it can be invoked without a null check when no handler has
    /// been assigned.
    /// </summary>
    public Action buyClicked = () => {
    };

    private void Awake() {
      priceButtonInjector.clicked += OnBuyButtonClicked;
      buyButton.clicked += OnBuyButtonClicked;
    }

    public void Setup(ShopBundleModel item) {
      gameObject.SetActive(IsAvailable(item));

      if (IsAvailable(item)) {
        SetupButton(item);
        SetupPackElements(item.Reward);
      }
    }

    private bool IsAvailable(ShopBundleModel model) {
      return model != null && model.CanBeBought;
    }

    private void SetupButton(ShopBundleModel item) {
      if (item.UseInAppPrice) {
        priceButtonInjector.Component.Setup(item.InAppPrice);
      } else {
        priceButtonInjector.Component.Setup(item.Price.DefaultPrice);
      }
    }

    private void SetupPackElements(RewardContentModel reward) {
      var packElementModels = reward.CurrentPack.PackElementModels;

      // Slot i is shown and filled only while i is below the model count; with 4 slots and 2
      // models, slots 0 and 1 are filled and slots 2 and 3 are hidden.
      for (int i = 0; i < packElements.Length; i++) {
        packElements[i].gameObject.SetActive(packElementModels.Count > i);

        if (packElementModels.Count > i) {
          packElements[i].Setup(packElementModels[i]);
        }
      }

      packLayout.Revalidate();
    }

    private void OnBuyButtonClicked() {
      buyClicked();
    }

    private void OnBuyButtonClicked(Button button) {
      buyClicked();
    }
  }
}
