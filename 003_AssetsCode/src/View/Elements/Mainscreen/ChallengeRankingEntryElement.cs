/*
 * Fills one challenge-ranking row from a ChallengeRankingEntryModel and re-exposes its three
 * button clicks as events. OnModelChanged writes the name, points, place, reward, player profile
 * and highlight. It also chooses between the connect button and the rod thumbnail. Start wires the
 * clicks once.
 */
using UnityEngine;
using System;
using Dallato;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.Model.Equipement;
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class ChallengeRankingEntryElement : SetupableElement<ChallengeRankingEntryModel>
    {
		[SerializeField]
        private TextContent playerNameText;
		[SerializeField]
        private TextContent pointsText;
        [SerializeField]
    	private PackElement rewardElement;
		[SerializeField]
		private Assets.Code.Gui.Button facebookConnectButton;
		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private ToggleStateSwitch highlightSwitch;
		[SerializeField]
		private Assets.Code.Gui.Button rewardButton;
		[SerializeField]
		private PlayerElement playerElement;
		[SerializeField]
		private Assets.Code.Gui.TemplatedInjectors.RodThumbnailInjector rodThumbnail;

		/// <summary>
		/// Each event starts with an empty handler, so it can be raised with no subscriber attached
		/// and no null check.
		/// </summary>
		public event Action facebookConnectButtonClicked = () => { };
		public event Action rewardButtonClicked = () => { };
		public event Action<RodModel, List<BasePerkModel>> rodClicked = (r, p) => { };

		public void Start()
		{
			facebookConnectButton.clicked += OnFacebookButtonClicked;
			rewardButton.clicked += OnRewardButtonClicked;
			rodThumbnail.Component.clicked += OnRodClicked;
		}
            
        protected override void OnModelChanged()
        {
            playerNameText.Text = model.Name;
			SetupPoints(model.Points);
			placeText.Text = model.Place.ToString();
			SetupReward(model.Reward);
			playerElement.Setup(model.PlayerProfileModel);
			facebookConnectButton.gameObject.SetActive(model.ShowFacebookConnectButton);
            // The rod thumbnail appears only when the connect button is hidden and the entry has a
            // rod, so the two never show together.
            if (!model.ShowFacebookConnectButton && model.Rod != null)
            {
	            rodThumbnail.gameObject.SetActive(true);
	            rodThumbnail.Component.Setup(model.Rod);
            }
            else
            {
				rodThumbnail.gameObject.SetActive(false);
            }
			highlightSwitch.Switch(model.IsLocal);
        }

		void OnFacebookButtonClicked(Assets.Code.Gui.Button obj)
		{
			facebookConnectButtonClicked();
		}

		void OnRewardButtonClicked(Assets.Code.Gui.Button obj)
		{
			rewardButtonClicked();
		}

		void OnRodClicked(RodThumbnail rod)
		{
			// Sends the thumbnail's rod together with the perks of the row's current model, read
			// at click time.
			rodClicked(rod.Model, model.Perks);
		}

		void SetupPoints(int points)
		{
			pointsText.Text = points.ToString();
		}

		/// <summary>
		/// The parameter hides the model field. A null reward hides the pack element and leaves its
		/// earlier content in place; otherwise it shows the first element of the current pack.
		/// </summary>
		void SetupReward(RewardContentModel model)
		{
			rewardElement.gameObject.SetActive(model != null);
			if (model != null)
			{
				rewardElement.Setup(model.CurrentPack.FirstPackElement);
			}
		}
	}
}
