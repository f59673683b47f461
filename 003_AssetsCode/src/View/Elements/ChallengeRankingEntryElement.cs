/*
 * Renders one row of a challenge ranking: name, points, place, player profile and an optional
 * reward preview. The row also shows either a Facebook connect button or the player's rod
 * thumbnail. Clicks on the Facebook button, the reward button and the rod thumbnail are
 * republished as events, and the rod event also carries the row's perks. The row highlights itself
 * when the model is the local player.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.View.Elements {
  public class ChallengeRankingEntryElement : SetupableElement<ChallengeRankingEntryModel> {
    [SerializeField]
    private TextContent playerNameText;
    [SerializeField]
    private TextContent pointsText;
    [SerializeField]
    private PackElement rewardElement;
    [SerializeField]
    private Button facebookConnectButton;
    [SerializeField]
    private TextContent placeText;
    [SerializeField]
    private ToggleStateSwitch highlightSwitch;
    [SerializeField]
    private Button rewardButton;
    [SerializeField]
    private PlayerElement playerElement;
    [SerializeField]
    private RodThumbnailInjector rodThumbnail;

    /// <summary>
    /// Each event starts with an empty handler, so it can be raised without a null check.
    /// </summary>
    public event Action facebookConnectButtonClicked = () => {
    };
    public event Action rewardButtonClicked = () => {
    };
    public event Action<RodModel, List<BasePerkModel>> rodClicked = (r, p) => {
    };

    public void Start() {
      facebookConnectButton.clicked += OnFacebookButtonClicked;
      rewardButton.clicked += OnRewardButtonClicked;
      rodThumbnail.Component.clicked += OnRodClicked;
    }

    protected override void OnModelChanged() {
      playerNameText.Text = model.Name;
      SetupPoints(model.Points);
      placeText.Text = model.Place.ToString();
      SetupReward(model.Reward);
      playerElement.Setup(model.PlayerProfileModel);

      facebookConnectButton.gameObject.SetActive(model.ShowFacebookConnectButton);
      
      // The rod thumbnail is shown only when the Facebook button is hidden and a rod exists, so
      // the two never show together.
      if (!model.ShowFacebookConnectButton && model.Rod != null) {
        rodThumbnail.gameObject.SetActive(true);
        rodThumbnail.Component.Setup(model.Rod);
      } else {
        rodThumbnail.gameObject.SetActive(false);
      }

      highlightSwitch.Switch(model.IsLocal);
    }

    private void OnFacebookButtonClicked(Button obj) {
      facebookConnectButtonClicked();
    }

    private void OnRewardButtonClicked(Button obj) {
      rewardButtonClicked();
    }

    private void OnRodClicked(RodThumbnail rod) {
      // Passes the rod from the clicked thumbnail together with the perks of the current row
      // model.
      rodClicked(rod.Model, model.Perks);
    }

    private void SetupPoints(int points) {
      pointsText.Text = points.ToString();
    }

    private void SetupReward(RewardContentModel model) {
      // A null reward hides the reward element; otherwise only the first element of the current
      // pack is shown.
      rewardElement.gameObject.SetActive(model != null);

      if (model != null) {
        rewardElement.Setup(model.CurrentPack.FirstPackElement);
      }
    }
  }
}
