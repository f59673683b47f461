/*
 * Serves as the shared base for main-screen windows. It links serialized UI elements to public
 * OrderedDelegate fields and passes model data back down to those elements. In Awake, each
 * element's click or action event is subscribed with its matching delegate, so controllers listen
 * on the window's delegates rather than on the individual elements. The Setup methods forward
 * models to one or a few elements, and the Animate and Show methods trigger element effects.
 * Subclasses must implement SetupOfferPack, and the grand challenge button is the only element
 * checked for absence before use.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Buffs;
using Assets.Code.View.Elements.Mainscreen.Events;

namespace Assets.Code.View.Windows
{
	public abstract class BaseMainscreenWindow : Window
	{
        [SerializeField]
		private Button startFishingButton;

		[SerializeField]
		private Button duelButton;

		[SerializeField]
		private ShopButton shopButton;

		[SerializeField]
		private EquipmentButton equipmentButton;

		[SerializeField]
		private CardAlbumButton cardAlbumButton;

		[SerializeField]
		private TooltipElement duelLockedTooltip;

		[SerializeField]
		private TimeHintBubble lureHint;

		[SerializeField]
		private ClanWindowButton clanButton;

		[SerializeField]
		private ShortEventButton eventButton;

		[SerializeField]
		private FreeBoosterElement freeReward;

		[SerializeField]
		private DuelBoosterElement duelBooster;

		/// <summary>
		/// Matched by position with TimedBoosterInfoModel.Boosters in SetupTimedBoosters, and
		/// indexed by TimedBoosterModel.Index in AnimateBoosterArrived, so its order must follow
		/// the booster indices.
		/// </summary>
		[SerializeField]
		private TimeBoosterElement[] timedBoosters;

		[SerializeField]
		private DuelBuffSlotElement[] buffs;

		[SerializeField]
		protected global::Dallato.PackLayout buffPackLayout;

		[SerializeField]
		private EventSimpleElementPanel shortEventPanel;

		[SerializeField]
		private StoryQuestsElement questElement;

		[SerializeField]
		private MainscreenWindowShowBoosterTween boosterShowTween;

		[SerializeField]
		private Button forceFinishQuestButton;

		[SerializeField]
		private ProfileElement profileElement;

		[SerializeField]
		private ChampionshipButton championshipButton;

		[SerializeField]
		protected Elements.SpecialOffers.ChallengeMainscreenButton challengeButton;

		/// <summary>
		/// Optional in the scene: every use is guarded by a Unity null check, unlike
		/// challengeButton, which is always dereferenced.
		/// </summary>
		[SerializeField]
		private Elements.SpecialOffers.ChallengeMainscreenButton grandChallengeButton;

		[SerializeField]
		protected global::Dallato.PackLayout challengesPackLayout;

		/// <summary>
		/// These delegates are what outside code subscribes to. Awake adds them to the element
		/// events, so a click on an element runs whatever is registered here.
		/// </summary>
		public global::Dallato.OrderedDelegate startFishing = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate startDuel = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openShop = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openEquipment = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openCardAlbum = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openClanWindow = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openEventWindow = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openProfileWindow = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openChampionshipsWindow = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate openRankingWindow = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate<ChallengeStatusModelPart> openChallengeWindow = new global::Dallato.OrderedDelegate<ChallengeStatusModelPart>();

		public global::Dallato.OrderedDelegate<ChallengeStatusModelPart> openGrandChallengeWindow = new global::Dallato.OrderedDelegate<ChallengeStatusModelPart>();

		public global::Dallato.OrderedDelegate<OfferPackModel> showOfferPack = new global::Dallato.OrderedDelegate<OfferPackModel>();

		public global::Dallato.OrderedDelegate<Model.Events.EventModel> showEvent = new global::Dallato.OrderedDelegate<Model.Events.EventModel>();

		public global::Dallato.OrderedDelegate<StoryQuestModel> showStoryQuest = new global::Dallato.OrderedDelegate<StoryQuestModel>();

		public global::Dallato.OrderedDelegate claimFreeReward = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate claimDuelBooster = new global::Dallato.OrderedDelegate();

		public global::Dallato.OrderedDelegate<TimedBoosterModel> timedBoosterStartOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();

		public global::Dallato.OrderedDelegate<TimedBoosterModel> timedBoosterInstantOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();

		public global::Dallato.OrderedDelegate<TimedBoosterModel> timedBoosterClaimClicked = new global::Dallato.OrderedDelegate<TimedBoosterModel>();

		public global::Dallato.OrderedDelegate<BuffModel> buyBuff = new global::Dallato.OrderedDelegate<BuffModel>();

		public global::Dallato.OrderedDelegate<BuffModel> equipBuff = new global::Dallato.OrderedDelegate<BuffModel>();

		public global::Dallato.OrderedDelegate<BuffModel> unequipBuff = new global::Dallato.OrderedDelegate<BuffModel>();

		public global::Dallato.OrderedDelegate forceFinishQuest = new global::Dallato.OrderedDelegate();

		public abstract void SetupOfferPack(OfferPackModel model);

		/// <summary>
		/// base.Awake runs first so the Window setup is done before wiring. Every element except
		/// grandChallengeButton is dereferenced without a check, so an unassigned inspector
		/// reference throws here and stops the rest of the wiring.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			duelButton.clicked += startDuel;
			startFishingButton.clicked += startFishing;
			shopButton.clicked += openShop;
			equipmentButton.clicked += openEquipment;
			cardAlbumButton.clicked += openCardAlbum;
			clanButton.clicked += openClanWindow;
			eventButton.clicked += openEventWindow;
			freeReward.clicked += claimFreeReward;
			duelBooster.clicked += claimDuelBooster;
			// Every booster element feeds the same three delegates. Handlers tell boosters apart
			// by the TimedBoosterModel argument, not by which element fired.
			foreach (TimeBoosterElement booster in timedBoosters)
			{
				booster.startOpen += timedBoosterStartOpen;
				booster.instantOpen += timedBoosterInstantOpen;
				booster.claimOpen += timedBoosterClaimClicked;
			}
			foreach (DuelBuffSlotElement buffSlot in buffs)
			{
				buffSlot.buffBought += buyBuff;
				buffSlot.buffEquipped += equipBuff;
				buffSlot.buffUnequipped += unequipBuff;
			}
			questElement.forceFinish += forceFinishQuest;
			questElement.questTapped += showStoryQuest;
			shortEventPanel.clicked += showEvent;
			// The event button and the panel's more-events link both raise openEventWindow, so one
			// handler serves both entry points.
			shortEventPanel.moreEventClicked += openEventWindow;
			// forceFinishQuest is raised both by the quest element and by this separate button.
			forceFinishQuestButton.clicked += forceFinishQuest;
			profileElement.clicked += openProfileWindow;
			championshipButton.clicked += openChampionshipsWindow;
			challengeButton.clicked += openChallengeWindow;
			// The cast uses Unity's object-to-bool conversion, which is false for an unassigned or
			// destroyed component, not just a plain null reference.
			if ((bool)(UnityEngine.Object)grandChallengeButton)
			{
				grandChallengeButton.clicked += openGrandChallengeWindow;
			}
		}

		/// <summary>
		/// An empty dictionary clears both buttons. Otherwise each status is routed by SourceId:
		/// "none-source" goes to the regular button and any other source to the grand button when
		/// present. If two statuses map to the same button, the last one enumerated wins. Buttons
		/// with no matching status keep their previous setup.
		/// </summary>
		public virtual void SetupChallenge(Dictionary<string, ChallengeStatusModelPart> statuses)
		{
			if (statuses.Count == 0)
			{
				challengeButton.Setup(null);
				if ((bool)(UnityEngine.Object)grandChallengeButton)
				{
					grandChallengeButton.Setup(null);
				}
			}
			foreach (ChallengeStatusModelPart value in statuses.Values)
			{
				if (value.SourceId == "none-source")
				{
					challengeButton.Setup(value);
				}
				else if ((bool)(UnityEngine.Object)grandChallengeButton)
				{
					grandChallengeButton.Setup(value);
				}
			}
			// Revalidate runs after both buttons are set up, so the layout sees their final state.
			challengesPackLayout.Revalidate();
		}

		public void SetupShopButton(string state, AssetBundleEntryProto iconBundle, LocalShopOffersModel model)
		{
			shopButton.Setup(state, iconBundle, model);
		}

		public void SetupFreeReward(FreeRewardModel freeRewardModel)
		{
			freeReward.Setup(freeRewardModel);
		}

		public void SetupDuelBooster(DuelBoosterInfoModel duelBoosterModelInfo)
		{
			duelBooster.Setup(duelBoosterModelInfo);
		}

		public void SetupBuffs(IEnumerable<BuffModel> buffModels, EquipmentModel equipment)
		{
			// Pairs buff slots with models through the helper. The lambda passes the same
			// equipment to every slot so each can show its equipped state, and buffPackLayout goes
			// to the helper along with them.
			Helper.SetupElementsWithModelsNoSetupable(buffs, buffModels, delegate(DuelBuffSlotElement b, BuffModel m)
			{
				b.Setup(m, equipment);
			}, buffPackLayout);
		}

		public void SetupClanUnreadWallMessageIndicator(AmountNotification model)
		{
			clanButton.Setup(model);
		}

		public void SetupEquipment(EquipmentModel equipment)
		{
			equipmentButton.Setup(equipment);
		}

		public void SetupGearIndicator(IEnumerable<ExtendedGearModel> extendedGears, ICollection<RodModel> rods)
		{
			equipmentButton.SetupGearIndicator(extendedGears, rods);
		}

		public void SetupLureNotification(GameObjectModel fuseableLureCountModel)
		{
			cardAlbumButton.SetupNotification(fuseableLureCountModel);
		}

		public void SetupShopNewItemsIndicator(ShopNewItemsModel model)
		{
			shopButton.SetupNotification(model);
		}

		public void SetupPlayer(PlayerModel playerModel)
		{
			profileElement.Setup(playerModel);
		}

		public void SetupProfileNotification(AmountNotificationCounter amountCounter)
		{
			profileElement.SetupNotification(amountCounter);
		}

		public void SetupChampionshipNotification(ChampionshipProgressModel amountCounter)
		{
			championshipButton.Setup(amountCounter);
		}

		public void SetupFishery(FisheryModel fisheryModel)
		{
			questElement.Setup(fisheryModel);
		}

		public void SetupEquipmentButtonVisible(bool visible)
		{
			equipmentButton.gameObject.SetActive(visible);
		}

		public void AnimateChampionshipsProgress()
		{
			championshipButton.AnimateProgress();
		}

		/// <summary>
		/// Like SetupChallenge, this tolerates a missing grand challenge button.
		/// </summary>
		public void HideChallengesButtons()
		{
			challengeButton.Setup(null);
			if ((bool)(UnityEngine.Object)grandChallengeButton)
			{
				grandChallengeButton.Setup(null);
			}
		}

		public void SetupLure(LureModel lureModel)
		{
			// ReloadModel is called right after Setup. The fishing button's enabled state follows
			// lureModel.Limit.Usable, so an exhausted lure limit disables fishing.
			cardAlbumButton.Setup(lureModel);
			cardAlbumButton.ReloadModel();
			startFishingButton.SetEnabled(lureModel.Limit.Usable);
		}

		public void SetupTimedBoosters(TimedBoosterInfoModel model)
		{
			// Computed once over all boosters before the loop. While any booster is opening, no
			// slot is shown as awaiting. For example, with three boosters where the second is
			// opening, all three get SetupAwaiting(false) even if the others could be started.
			bool anyDuringOpen = model.Boosters.Any((TimedBoosterModel b) => b.IsDuringOpen);
			for (int i = 0; i < timedBoosters.Length; i++)
			{
				// Reads Boosters by the element index, so the model must hold at least as many
				// boosters as there are elements, or the indexer throws.
				timedBoosters[i].Setup(model.Boosters[i]);
				timedBoosters[i].SetupAwaiting(!anyDuringOpen && model.Boosters[i].CanBeStarted);
			}
		}

		public void SetupEvents(List<Model.Events.EventModel> model)
		{
			// At most the first three events go to the panel. The more-events count is the total
			// minus however many were actually taken: with 5 events it is 5 - 3 = 2, and with 2
			// events it is 2 - 2 = 0.
			List<Model.Events.EventModel> firstElements = ListHelper.GetFirstElements(model, 3);
			shortEventPanel.Setup(model, firstElements);
			eventButton.SetupMoreEvents(model.Count - firstElements.Count);
		}

		public void ShowDuelLockedTooltip()
		{
			duelLockedTooltip.Show();
		}

		public void SetCardAlbumHintVisible(bool visible)
		{
			lureHint.SetVisible(visible);
		}

		public void CloseInfoTooltip(TimedBoosterModel model)
		{
			// First throws InvalidOperationException if no element's Model equals the given model,
			// so the model must be one previously passed to SetupTimedBoosters.
			timedBoosters.First((TimeBoosterElement i) => i.Model == model).CloseInfoTooltip();
		}

		public void AnimateDuelBoosterProgressBar()
		{
			duelBooster.AnimateProgressBar();
		}

		public void AnimateBoosterArrived(TimedBoosterModel model)
		{
			// Uses the model's Index directly as the array position. An index outside the
			// timedBoosters array throws.
			boosterShowTween.Animate(timedBoosters[model.Index]);
		}

		public void NotifyChallengeButtonAnimationAllowed()
		{
			challengeButton.AnimateBetterScoreIfNeeded();
		}

		public void AnimateEquipmentUpgrade()
		{
			equipmentButton.AnimateUpgrade();
		}

		public void ShowEventNotification(Action onFinish)
		{
			// The notifications are deferred by 0.1 seconds through Timer. onFinish runs inside
			// the same deferred task after both notifications have been started, and a null
			// onFinish is skipped.
			Timer.AddTask(delegate
			{
				eventButton.ShowNotification();
				shortEventPanel.ShowNotification();
				onFinish?.Invoke();
			}, 0.1f, false);
		}
	}
}
