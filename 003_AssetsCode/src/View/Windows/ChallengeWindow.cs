/*
 * Setup fills the window in three steps, content, status and ranking, each of which can also be
 * called alone to refresh one part. The record panel and the shop bundle are not part of the model
 * and need their own calls. Every button becomes one of the public events: fixed buttons are wired
 * once in Awake, and each ranking entry is wired when its view is created.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// One challenge: its title and description, the player's place, score and remaining time,
	/// the ranking, the player's record lure, the claim button once it has finished and the shop
	/// bundle offered with it.
	/// </summary>
	public class ChallengeWindow : Window, ISetupable<ChallengeWindow.Model>
	{
		/// <summary>
		/// Each part goes to its own public Setup method, so a caller can refresh one part without
		/// rebuilding the others.
		/// </summary>
		public class Model
		{
			public ChallengeRankingModel rankingModel;
			public ChallengeStatusModelPart statusModel;
			public ChallengeContentModel contentModel;
		}

		public event Action fishDetailsClicked;
		public event Action claimButtonClicked;
		public event Action buyBundleClicked;
		public event Action facebookConnectButtonClicked;
		public event Action rewardButtonClicked;
		public event Action<RodModel, List<BasePerkModel>> rodClicked;
		public event Action<LureModel> lureModel;

		[SerializeField]
		private LockitTextContent titleText;
		[SerializeField]
		private LockitTextContent descriptionText;
		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private TextContent scoreText;
		[SerializeField]
		private Elements.Mainscreen.TimerTextContent timerText;
		[SerializeField]
		private VirtualElementGroup rankingGroup;
		[SerializeField]
		private ChallengeRankingEntryElement rankingEntryPrefab;
		[SerializeField]
		private ChallengeRecordPanel recordPanel;
		[SerializeField]
		private ButtonInjector fishDetailsButton;
		[SerializeField]
		private ChallengeClaimRewardElement claimRewardElement;
		[SerializeField]
		private ChallengeBundleElement bundleElement;

		protected override void Awake()
		{
			base.Awake();
			// The lambdas read the event field only at click time, so handlers added after Awake
			// still get the click.
			fishDetailsButton.clicked += () => Raise(fishDetailsClicked);
			// This is assigned rather than added, so it replaces any handler the element held
			// before.
			claimRewardElement.clicked = () => Raise(claimButtonClicked);
			bundleElement.buyClicked = () => Raise(buyBundleClicked);
			recordPanel.showLure.Add(OnShowLure);
		}

		public void Setup(Model model)
		{
			SetupContent(model.contentModel);
			SetupStatus(model.statusModel);
			SetupRanking(model.rankingModel);
		}

		public void SetupContent(ChallengeContentModel content)
		{
			titleText.Text = content.HeaderTranslationId;
			descriptionText.Text = content.DescriptionTranslationId;
		}

		/// <summary>
		/// A place of 0 means no rank yet and shows "-". Only a finished challenge shows the claim
		/// button; only an active one counts down.
		/// </summary>
		public void SetupStatus(ChallengeStatusModelPart status)
		{
			placeText.Text = status.HasPlace() ? status.Place.ToString() : "-";
			scoreText.Text = status.Score.ToString();

			bool active = status.State == ChallengeStatusReplyPart.State.STARTED_AND_ACTIVE;
			timerText.gameObject.SetActive(active);
			if (active)
			{
				// Turns the seconds left into a time on the Timer.TimeFromStart clock; for
				// example, a clock at 100 and 60 seconds left give 160.
				timerText.Timestamp = Timer.TimeFromStart + status.TimeToEndInSec;
			}

			// An active challenge shows the timer but no claim button; a finished one shows the
			// claim button but no timer; any other state shows neither.
			claimRewardElement.gameObject.SetActive(status.State == ChallengeStatusReplyPart.State.FINISHED);
		}

		public void SetupRanking(ChallengeRankingModel ranking)
		{
			// Removes the old entries so that a second call replaces the ranking instead of
			// appending to it.
			rankingGroup.elements.Clear();
			// The entry's component is reached through the GameObject handed to OnCreated, so each
			// created view instance is subscribed.
			rankingGroup.AddWithSetupable(rankingEntryPrefab, ranking.Entries, (m, e) =>
				e.OnCreated.Add((g, ve, go) => SubscribeEntry(go.GetComponent<ChallengeRankingEntryElement>())));
			// The group is notified once, after all entries are added.
			rankingGroup.NotifyElementListChanged();
		}

		/// <summary>
		/// This is called outside Setup because it also needs the lure being shown.
		/// </summary>
		public void SetupRecordPanel(ChallengeRecordModel record, ChallengeContentModel content, LureModel lure)
		{
			recordPanel.Setup(record, content, lure);
		}

		public void SetupShopBundle(ShopBundleModel bundle)
		{
			bundleElement.Setup(bundle);
		}

		private void SubscribeEntry(ChallengeRankingEntryElement entry)
		{
			entry.facebookConnectButtonClicked += () => Raise(facebookConnectButtonClicked);
			entry.rewardButtonClicked += () => Raise(rewardButtonClicked);
			// The rod and perks from the tapped entry are passed on unchanged.
			entry.rodClicked += (rod, perks) =>
			{
				if (rodClicked != null)
				{
					rodClicked(rod, perks);
				}
			};
		}

		private void OnShowLure(LureModel lure)
		{
			if (lureModel != null)
			{
				lureModel(lure);
			}
		}

		/// <summary>
		/// The delegate arrives as a parameter, so the null check and the call both use the same
		/// snapshot.
		/// </summary>
		private static void Raise(Action action)
		{
			if (action != null)
			{
				action();
			}
		}
	}
}
