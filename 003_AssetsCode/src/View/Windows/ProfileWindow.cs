/*
 * Fills a tabbed profile window from a ProfileWindow.Model and runs the whole fill again each time
 * the model raises update. It passes user actions from its panels on through public delegates.
 * Setup moves the update subscription to the new model, so only the latest model drives the
 * window, and then fills it at once. Each fill pushes the profile, achievements, fish collections
 * and progress into their injectors. It also turns tab buttons on or off depending on which data
 * is present and on the live-content mainscreen setting, and it refreshes the tab notification
 * badges. The other public methods select a tab or play a claim animation on a panel.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.StateMachines;
using GameStateMachine = Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Profile;
using Assets.Code.View.Injectors;
using Dallato;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.View.Sections.Profile;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Profile window with progress, achievements, fish collection and settings tabs. A tab whose
	/// data is missing from the model is hidden rather than shown empty; the achievements and settings
	/// tabs are shown again once a later update supplies the achievements.
	/// </summary>
	public class ProfileWindow : TabbedWindow, ISetupable<ProfileWindow.Model>
	{

		/// <summary>
		/// Read through the settings injector on every access.
		/// </summary>
		public SettingsPanel SettingsPanel { get { return settingsPanelInjector.Component; } }

		/// <summary>
		/// A null Achievements hides the achievements tab and the settings tab. A null
		/// FisheriesModel or a null claimable count hides the fish collection tab.
		/// </summary>
		public class Model : BaseUpdatableModel
		{
			public PlayerModel PlayerModel;
			public IEnumerable<AchievementModel> Achievements;
			public List<FisheryModel> FisheriesModel;
			public GameObjectModel FisheriesClaimableCollectionsCountModel;
			public bool FishRecordCaughtByPlayer;
			public GameStateMachine.InvitationToClanPossibility InvitationToClanPossibility;
		}

		public OrderedDelegate<string> claimAchievementRewards = new OrderedDelegate<string>();
		public OrderedDelegate<FisheryModel, string> claimedFishCollectionReward = new OrderedDelegate<FisheryModel, string>();
		public OrderedDelegate<PlayerProfileModel> invite = new OrderedDelegate<PlayerProfileModel>();
		[SerializeField]
		private AchievementPanelInjector achievementPanelInjector;
		[SerializeField]
		private FishCollectionPanelInjector fishCollectionPanelInjector;
		[SerializeField]
		private ProfilePanelInjector profilePanelInjector;
		[SerializeField]
		private ProgressPanelInjector progressPanelInjector;
		[SerializeField]
		private SettingsPanelInjector settingsPanelInjector;
		[SerializeField]
		private AchievementTabButtonInjector achievementTabInjector;
		[SerializeField]
		private FishCollectionTabButtonInjector fishCollectionTabInjector;
		[SerializeField]
		private SettingsTabButtonInjector settingsTabInjector;
		[SerializeField]
		private ProfileTabButtonInjector profileTabInjector;
		[SerializeField]
		private Assets.Code.Gui.TemplatedInjectors.NotificationElementInjector fishCollectionTabNotificationElementInjector;
		[SerializeField]
		private Assets.Code.Gui.TemplatedInjectors.NotificationElementInjector achievementTabNotificationElementInjector;
		private Model model;

		public void Setup(Model m)
		{
			// Unsubscribing from the replaced model stops its updates from refilling the window
			// with stale data.
			if (model != null)
			{
				model.update -= OnModelUpdated;
			}

			model = m;
			model.update += OnModelUpdated;

			// The window is filled at once, so it reflects m without waiting for the model's next
			// update.
			OnModelUpdated();
		}

		private void OnModelUpdated()
		{
			// PlayerModel and its Profile are dereferenced with no null check, so every model must
			// carry them.
			profilePanelInjector.Setup(model.PlayerModel.Profile);

			if (model.Achievements != null)
			{
				achievementPanelInjector.Setup(model.Achievements);
				achievementTabInjector.gameObject.SetActive(true);
				// Each update builds a new counter from the current achievements, so the badge
				// follows the latest list.
				AmountNotificationCounter counter = new AmountNotificationCounter();
				counter.Set(model.Achievements);
				achievementTabNotificationElementInjector.Component.Setup(counter);
			}
			else
			{
				achievementTabInjector.gameObject.SetActive(false);
			}

			// Both the fishery list and the claimable count are needed. This branch does not turn
			// the tab button back on, so once hidden it stays hidden across later updates.
			if (model.FisheriesModel != null && model.FisheriesClaimableCollectionsCountModel != null)
			{
				fishCollectionPanelInjector.Setup(model.FisheriesModel);
				fishCollectionTabNotificationElementInjector.Component.SetNotifications(new AmountNotification[] {
					model.FisheriesClaimableCollectionsCountModel });
			}
			else
			{
				fishCollectionTabInjector.gameObject.SetActive(false);
			}

			// The settings tab shows only when the new mainscreen is off and achievements are
			// present. For example, new mainscreen off with achievements null hides it, and new
			// mainscreen on hides it whatever the achievements.
			if (Assets.Code.Model.Content.LiveContent.Settings.UseNewMainscreen || model.Achievements == null)
			{
				settingsTabInjector.gameObject.SetActive(false);
			}
			else
			{
				settingsTabInjector.gameObject.SetActive(true);
			}

			profilePanelInjector.SetFishWasCaught(model.FishRecordCaughtByPlayer);
			// This call sits outside the null check above, so the progress panel gets
			// FisheriesModel as it is.
			progressPanelInjector.Setup(model.FisheriesModel);

			// Setup also invitation element
			SetupInviteElement(model.InvitationToClanPossibility);
		}

		private void SetupInviteElement(GameStateMachine.InvitationToClanPossibility invitationToClanPossibility)
		{
			profilePanelInjector.Component.SetupInvitationToClanElement(invitationToClanPossibility);
		}

		public void SetActiveFishery(FisheryModel fisheryModel)
		{
			fishCollectionPanelInjector.SetActiveFishery(fisheryModel);
		}

		internal void OpenOnProfileTab()
		{
			SelectTab(profileTabInjector.Component);
		}

		public void OpenOnAchievementsTab()
		{
			SelectTab(achievementTabInjector.Component);
		}

		public void OpenOnFishCollectionTab()
		{
			SelectTab(fishCollectionTabInjector.Component);
		}

		public void ShowClaimAchievementRewardsAnimation(string achievementId)
		{
			achievementPanelInjector.ShowClaimRewardsAnimation(achievementId);
		}

		public void ShowClaimCollectionRewardsAnimation(string collectionId)
		{
			fishCollectionPanelInjector.ShowClaimRewardsAnimation(collectionId);
		}

		/// <summary>
		/// Panel events are joined to the public delegates once here, so their subscribers hear
		/// claims and invites no matter which model is set later.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			achievementPanelInjector.claimRewards += claimAchievementRewards;
			fishCollectionPanelInjector.claimRewards += claimedFishCollectionReward;
			profilePanelInjector.Component.invite += invite;
		}

	}
}
