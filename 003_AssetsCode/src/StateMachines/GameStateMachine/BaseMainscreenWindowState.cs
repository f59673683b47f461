/*
 * Runs the main screen as a window state: it binds manager models to the window, routes window
 * buttons and manager events to state changes or manager calls, and decides which popup or
 * animation to show each time the screen comes back. OnCreateState fills two ordered check lists.
 * OnStartState reports the loading time and binds the models that are set up only once.
 * OnResumeState refreshes the per-visit content and then runs CheckAction, which tries the
 * blocking checks in order until one takes over the screen, and otherwise runs every non-blocking
 * animation check. Many transitions go through a ChangeStateAndCheckForMessages state rather than
 * switching directly. Starting to fish waits on the lure-loaded event when equipment or fishery
 * are not ready yet.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The self-referencing constraint lets concrete main-screen states inherit all of this
    /// behavior under their own type, and TWindow must be a BaseMainscreenWindow so that the Setup
    /// and Animate calls below are available on the window.
    /// </summary>
    public class BaseMainscreenWindowState<TWindowState, TWindow>:
        WindowState<TWindowState, TWindow>
        where TWindowState : BaseMainscreenWindowState<TWindowState, TWindow>
        where TWindow : BaseMainscreenWindow
    {
        /// <summary>
        /// A check returns true when it acted, for example by opening a state or starting an
        /// animation.
        /// </summary>
        protected delegate bool CheckActionDelegate();

        /// <summary>
        /// Checked in insertion order; the first one that returns true stops CheckAction, so no
        /// later blocking check and no non-blocking check runs on that resume.
        /// </summary>
        protected readonly List<CheckActionDelegate> blockingActions = new List<CheckActionDelegate>();
        /// <summary>
        /// Run only when no blocking check acted; each of them runs, and their return values are
        /// ignored.
        /// </summary>
        protected readonly List<CheckActionDelegate> notBlockingActions = new List<CheckActionDelegate>();
        /// <summary>
        /// Gear id and upgrade index seen on the previous resume; the id starts as null, so the
        /// first UpdateCurrentGear call records a baseline instead of flagging an upgrade, unless
        /// the gear id itself is null.
        /// </summary>
        private (string, int) lastExtendedGearAndLevel = (null, 0);
        /// <summary>
        /// Set by UpdateCurrentGear and cleared by Action_CheckEquipmentUpgrade, so each detected
        /// level change animates once.
        /// </summary>
        private bool needEquipmentUpgradeAnimation;
        
        protected override void OnCreateState()
        {
            base.OnCreateState();
            
            // The order sets priority: a pending duel reconnect wins over the offer pack, which
            // wins over a completed story quest, which wins over queued messages.
            blockingActions.Add(Action_CheckReconnect);
            blockingActions.Add(Action_CheckOfferPack);
            blockingActions.Add(Action_CheckQuestClaim);
            blockingActions.Add(Action_CheckMessage);

            // Only visual notifications live here, since they can run together without replacing
            // the screen.
            notBlockingActions.Add(Action_CheckTimedBoosterAnimation);
            notBlockingActions.Add(Action_CheckEventNotification);
            notBlockingActions.Add(Action_CheckEquipmentUpgrade);
            notBlockingActions.Add(Action_CheckChampionshipsProgress);
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            Game.AnalyticsManager.LogStartingEvent(StartingEvent.MainscreenLoaded);

            // Seconds are turned into whole milliseconds, e.g. a TimeSinceCreation of 3.25 is sent
            // as 3250.
            Game.ConnectionManager.SendData(new ReportLoadingTimeRequest
            {
                timeInMsc = (int)(Game.TimeSinceCreation * 1000)
            });
            
            // The splash screen is removed only once the window manager signals preloading, not
            // when this state starts.
            Game.WindowManager.preloaded += HideSplashScreen;
            // These bindings are made once per state start; content that can change between visits
            // is set again in OnResumeState.
            window.SetupFreeReward(Game.FreeRewardManager.FreeBooster);
            window.SetupDuelBooster(Game.DuelBoosterManager.DuelBoosterInfoModel);
            window.SetupTimedBoosters(Game.PlayerManager.Player.TimedBoosters);
            window.SetupClanUnreadWallMessageIndicator(Game.ClanManager.UnreadWallMessageCounter);
            window.SetupLureNotification(Game.PlayerManager.Player.Backpack.LureFusionCountModel);
            window.SetupShopNewItemsIndicator(Game.ShopManager.NewItemsModel);
            window.SetupPlayer(Game.PlayerManager.Player);
            window.SetupProfileNotification(CreateProfileNotificationCounter());
            window.SetupChampionshipNotification(Game.ChampionshipManager.ChampionshipProgress);
            window.SetupEquipment(Game.PlayerManager.Player.Equipment);
            
            // Called after all window setup so the window manager sees a fully populated main
            // screen.
            Game.WindowManager.OnMainscreenLoaded();
            Helper.GC();
        }

        protected override void OnDestroyState()
        {
            base.OnDestroyState();
            // Ambient sound is muted on destroy and pause and restored to full volume on resume.
            Sound.AmbientVolumeChange(0);
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            // Every listener in this dispatcher is registered at ListenerPriority.Second.
            Dispatcher.RegisterEvent(window.startFishing, StartFishingClicked, ListenerPriority.Second);
            // The window's locked-duel tooltip method is handed to StartMatching as its callback.
            Dispatcher.RegisterEvent(window.startDuel, () => { Game.DuelsManager.StartMatching(window.ShowDuelLockedTooltip); }, ListenerPriority.Second);
            // A started match is pushed with AddState instead of replacing this state with
            // ChangeState.
            Dispatcher.RegisterEvent(Game.DuelsManager.matchStarted, () => { Game.GameStateMachine.AddState<SearchForOpponentState>(); }, ListenerPriority.Second);
            Dispatcher.RegisterEvent(window.openShop, OpenShop, ListenerPriority.Second);
            Dispatcher.RegisterEvent(window.openEquipment, () =>
            {
                CheckForMessagesAndChangeState<Assets.Code.StateMachines.GameStateMachine.Gear.GearWindowState>().Setup(new Assets.Code.StateMachines.GameStateMachine.Gear.GearWindowState.Model());
            }, ListenerPriority.Second);
            Dispatcher.RegisterEvent(window.openCardAlbum, OpenCardAlbum, ListenerPriority.Second);
            // The clan window opens only after the clan data refresh calls back.
            Dispatcher.RegisterEvent(window.openClanWindow, () => { Game.ClanManager.Refresh(() => { ChangeState<ClanWindowState>(); }); },
                ListenerPriority.Second);
            Dispatcher.RegisterEvent(window.openEventWindow, OpenEventWindow, ListenerPriority.Second);
            // The claim is ignored unless at least one free booster is available.
            Dispatcher.RegisterEventWithCondition(window.claimFreeReward, () => Game.FreeRewardManager.FreeBooster.Amount > 0, () =>
            {
                Game.FreeRewardManager.ClaimFreeBooster(Game.RewardManager.ShowAndClaim);
            }, ListenerPriority.Second);
            // The duel booster claim fires only while the model reports it is ready to claim.
            Dispatcher.RegisterEventWithCondition(window.claimDuelBooster, () => Game.DuelBoosterManager.DuelBoosterInfoModel.IsReadyToClaim,
                () =>
                {
                    Game.DuelBoosterManager.ClaimDuelBooster(Game.RewardManager.ShowAndClaim);
                }, ListenerPriority.Second);
            // The regular and grand challenge buttons both open ChallengeWindowState; only the
            // status passed in differs.
            Dispatcher.RegisterEvent<ChallengeStatusModelPart>(window.openChallengeWindow, status =>
            {
                ChangeState<ChallengeWindowState>().Setup(status);
            }, ListenerPriority.Second);
            Dispatcher.RegisterEvent<ChallengeStatusModelPart>(window.openGrandChallengeWindow, status =>
            {
                ChangeState<ChallengeWindowState>().Setup(status);
            }, ListenerPriority.Second);
            Dispatcher.RegisterEvent<TimedBoosterModel>(window.timedBoosterStartOpen, model =>
                {
                    Game.DuelsManager.OpenTimedBooster(model.Index);
                },
                ListenerPriority.Second);
            Dispatcher.RegisterEvent<TimedBoosterModel>(window.timedBoosterInstantOpen, OpenInstantTimedBooster, ListenerPriority.Second);
            // The clicked booster is not passed on; this overload of ClaimTimeBooster takes only
            // the reward callback, unlike the indexed call in OpenInstantTimedBooster.
            Dispatcher.RegisterEvent<TimedBoosterModel>(window.timedBoosterClaimClicked, booster =>
            {
                Game.DuelsManager.ClaimTimeBooster(reward =>
                    {
                        Game.RewardManager.ShowAndClaim(reward);
                    }
                );
            }, ListenerPriority.Second);
            Dispatcher.RegisterEvent<BuffModel>(window.buyBuff, buffModel =>
            {
                CheckForMessagesAndChangeState<ShopWindowState>()
                    .ShowCategory(ShopItemType.BUFF)
                    .SetupEnterModel(ShopEnterModel.FromBuffIcon(buffModel, false));
            }, ListenerPriority.Second);
            // Equip and unequip pass DoNothing for both callbacks, so the window does not react
            // here to the result.
            Dispatcher.RegisterEvent<BuffModel>(window.equipBuff, buffModel =>
            {
                Game.BuffManager.EquipBuff(buffModel,
                    DoNothing,
                    DoNothing);
            }, ListenerPriority.Second);
            Dispatcher.RegisterEvent<BuffModel>(window.unequipBuff, buffModel =>
            {
                Game.BuffManager.UnequipBuff(buffModel,
                    DoNothing,
                    DoNothing);
            }, ListenerPriority.Second);
            Dispatcher.RegisterEvent<Assets.Code.Model.Events.EventModel>(window.showEvent, ShowEvent, ListenerPriority.Second);
            // A force-finished story quest shows its reward on top of the main screen through
            // AddState.
            Dispatcher.RegisterEvent(window.forceFinishQuest, () =>
            {
                Game.QuestManager.ForceFinishStoryQuest(reward =>
                {
                    Game.GameStateMachine.AddState<StoryQuestRewardState>().Setup(reward);
                });
            }, ListenerPriority.Second);
            
            // A single status update redraws all challenges, because SetupChallenge ignores its
            // argument and reads every status from the manager.
            Dispatcher.RegisterEvent<ChallengeStatusModelPart>(Game.ChallengesManager.statusReceived, SetupChallenge, ListenerPriority.Second);
            Dispatcher.RegisterEvent(Game.EventManager.eventListChanged, SetupEvents, ListenerPriority.Second);
            Dispatcher.RegisterEvent<OfferPackModel>(window.showOfferPack, model =>
            {
                ChangeState<OfferPackPopupState>().Setup(model);
            }, ListenerPriority.Second);
            // A new message runs the same check used in the blocking list, and its result is
            // discarded.
            Dispatcher.RegisterEvent(Game.MessagesManager.newMessage, () =>
            {
                Action_CheckMessage();
            }, ListenerPriority.Second);
            Dispatcher.RegisterEvent(window.openProfileWindow, OnShowPlayerProfile, ListenerPriority.Second);
            Dispatcher.RegisterEvent(window.openChampionshipsWindow, OnShowChampionship, ListenerPriority.Second);
            Dispatcher.RegisterEvent(window.openRankingWindow, OnShowBiggestFishRanking, ListenerPriority.Second);
            Dispatcher.RegisterEvent<StoryQuestModel>(window.showStoryQuest, ShowStoryQuest, ListenerPriority.Second);
            // Pressing Space is handled exactly like the start-fishing button.
            Dispatcher.RegisterEvent(Game.KeyboardManager.onClicked(KeyCode.Space), StartFishingClicked, ListenerPriority.Second);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // The hint shows only when both conditions hold: with a max level of 5, a level-5
            // player with one lure fusion sees it, but a level-6 player does not.
            window.SetCardAlbumHintVisible(Game.PlayerManager.Player.Profile.Level <= LiveContent.Settings.CardAlbumTooltipMaxLevel && Game.PlayerManager.Player.Backpack.LureFusionCountModel.Amount > 0);
            window.SetupBuffs(Game.BuffManager.GetAvailableBuffs(), Game.PlayerManager.Player.Equipment);
            window.SetupLure(Game.PlayerManager.Player.Equipment.LureModel);
            // Passing null removes the offer pack from the window when the live setting disables
            // it.
            window.SetupOfferPack(LiveContent.Settings.DisableOfferpackOnMainscreen ? null : Game.OfferPackManager.BestOfferPack);
            window.SetupFishery(Game.FisheryManager.CurrentFisheryModel);
            window.SetupGearIndicator(Game.PlayerManager.Player.Backpack.ExtendedGears, Game.PlayerManager.Player.Backpack.Rods);
            window.SetupShopButton(LiveContent.GetAbOption(AbTestParameters.SHOP_BUTTON_ANIMATION_OPTIONS, AbTestParameters.HOLDER), LiveContent.GetMainscreenIcon(LiveContent.GetAbOption(AbTestParameters.SHOP_BUNDLE_ICON, AbTestParameters.SHOP_ICON_1)), Game.LocalShopOffersManager.Model);

            SetupEvents();
            // Challenges are drawn from the current status first, and then a status request is
            // sent, whose answers arrive through statusReceived.
            Game.ChallengesManager.GetCurrentStatus(SetupChallenges, false);
            Game.ChallengesManager.SendStatusesRequestTask();
            window.AnimateDuelBoosterProgressBar();
            Sound.AmbientVolumeChange(1);
            // This must run before CheckAction, because Action_CheckEquipmentUpgrade reads the
            // flag that it sets.
            UpdateCurrentGear();

            // Checks run last, after the window has been populated for this visit.
            CheckAction();
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            // Challenge updates are paused while another state covers the main screen.
            Game.ChallengesManager.Pause();
            Sound.AmbientVolumeChange(0);
        }

        public override void OnNativeBackButtonClicked()
        {
            // On WebGL the native back button does nothing, so no quit popup is offered there.
            if (Application.platform == RuntimePlatform.WebGLPlayer)
                return;
            
            // The application quits only if the player confirms the popup.
            Game.GameStateMachine.ShowOkCancelPopup("quit_application_popup_title", "quit_application_popup_description", result =>
            {
                if (result)
                    Helper.QuitApplication();
            });
        }

        protected override void ShowFishInfoState(CardAlbumWindowState.Model model)
        {
            // Fish info from the main screen also goes through the message-checking transition.
            CheckForMessagesAndChangeState<CardAlbumWindowState>().Setup(model);
        }

        /// <summary>
        /// For example, if the reconnect check returns false and the offer pack check returns true,
        /// the quest and message checks are skipped and no animation check runs on this resume.
        /// </summary>
        private void CheckAction()
        {
            foreach (var checkActionDelegate in blockingActions)
            {
                if (checkActionDelegate())
                    return;
            }
            
            // The results are discarded, so several animations can start on the same resume.
            notBlockingActions.ForEach((a) => a());
        }

        private bool Action_CheckReconnect()
        {
            // The reconnect state is read into a local before NotiftyReconnectProcessed is called,
            // and the switch uses that local.
            var reconnectState = Game.DuelsManager.Reconnect;
            Game.DuelsManager.NotiftyReconnectProcessed();
            
            switch (reconnectState)
            {
                // Waiting for the opponent and choosing a fish both resume in the fish selection
                // state with the same init model.
                case DuelsManager.ReconnectState.WaitingForOpponentChooseFish:
                    Game.GameStateMachine.AddState<DuelChooseFishState>().Setup(Game.DuelsManager.InitModel);
                    return true;
                case DuelsManager.ReconnectState.ChoosingFish:
                    Game.GameStateMachine.AddState<DuelChooseFishState>().Setup(Game.DuelsManager.InitModel);
                    return true;
                case DuelsManager.ReconnectState.InDuel:
                    // The duel screen is added only after the fishery change and the lure equip
                    // call back, but true is returned at once so that no other check runs
                    // meanwhile.
                    Game.DuelsManager.ChangeFisheryAndEquipInitialLure(() =>
                    {
                        Game.GameStateMachine.AddState<DuelMainscreenState>().Setup(Game.DuelsManager.Model);
                    });
                    return true;
                case DuelsManager.ReconnectState.AfterDuel:
                    Game.GameStateMachine.AddState<DuelSummaryWindowState>().Setup(Game.DuelsManager.Model);
                    return true;
            }

            // Any other reconnect value lets the next blocking check run.
            return false;
        }

        private bool Action_CheckQuestClaim()
        {
            // Without a story quest, or with one that is not completed, this check does nothing.
            if (Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest == null || !Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest.IsCompleted)
                return false;

            // The claim calls back later to show the reward; true is returned immediately.
            Game.QuestManager.ClaimStoryQuest(reward =>
            {
                Game.GameStateMachine.AddState<StoryQuestRewardState>().Setup(reward);
            });

            return true;
        }

        private bool Action_CheckMessage()
        {
            if (!Game.MessagesManager.HasMessage())
                return false;
            
            Game.MessagesManager.ShowMessages();
            return true;
        }

        private bool Action_CheckOfferPack()
        {
            // Skipped when no pack is available, when one was already shown (flag on the manager),
            // or when the live setting disables it.
            if (Game.OfferPackManager.BestOfferPack == null || Game.OfferPackManager.OfferPackShown || LiveContent.Settings.DisableOfferpackOnMainscreen)
                return false;

            // The flag is set before switching, so later resumes do not pop the pack up again.
            Game.OfferPackManager.OfferPackShown = true;
            ChangeState<OfferPackPopupState>("").Setup(Game.OfferPackManager.BestOfferPack);
            return true;
        }

        private bool Action_CheckTimedBoosterAnimation()
        {
            // Only the first booster waiting for its arrival animation is animated per call.
            var model = Game.PlayerManager.Player.TimedBoosters.Boosters.Find(b => b.WaitingForReceiveAnimation);
            
            if (model == null)
                return false;

            window.AnimateBoosterArrived(model);
            return true;
        }

        private bool Action_CheckEventNotification()
        {
            if (!Game.EventManager.AnyEventChanged)
                return false;

            // The window receives ClearProgressChangedDetails as a callback instead of the details
            // being cleared here.
            window.ShowEventNotification(Game.EventManager.ClearProgressChangedDetails);
            return true;
        }

        private bool Action_CheckEquipmentUpgrade()
        {
            if (!needEquipmentUpgradeAnimation)
                return false;
            // Clearing the flag first ensures that one upgrade plays one animation.
            needEquipmentUpgradeAnimation = false;
            
            window.AnimateEquipmentUpgrade();
            return true;
        }

        private bool Action_CheckChampionshipsProgress()
        {
            if (!Game.ChampionshipManager.ChampionshipProgress.HasProgress)
                return false;

            // Progress is cleared before animating so the same progress is not shown again on the
            // next resume.
            Game.ChampionshipManager.ChampionshipProgress.ClearProgress();
            window.AnimateChampionshipsProgress();
            return true;
        }

        private void HideSplashScreen()
        {
            Game.SplashScreenManager.RemoveSplashScreen();
            // Marks the end of the profiled SHOW_MAINSCREEN action.
            Profiler.OnActionFinished("SHOW_MAINSCREEN");
        }

        private void SetupEvents()
        {
            window.SetupEvents(Game.EventManager.EventsOnMainscreen);
        }

        private void SetupChallenges(Dictionary<string, ChallengeStatusModelPart> models)
        {
            window.SetupChallenge(models);
            window.NotifyChallengeButtonAnimationAllowed();
        }

        private void SetupChallenge(ChallengeStatusModelPart model)
        {
            SetupChallenges(Game.ChallengesManager.Statuses);
        }

        private void StartFishingClicked()
        {
            // With equipment and fishery both loaded, fishing starts at once; otherwise it waits
            // for the lure-loaded event.
            if ((Game.EquipmentManager.IsEquipmentLoaded && Game.FisheryManager.IsFisheryLoaded))
            {
                StartFishing();
                return;
            }

            // Repeated taps before loading keep a single handler, so fishing starts once.
            Game.EquipmentManager.lureLoadedEvent -= OnLureLoaded;
            Game.EquipmentManager.lureLoadedEvent += OnLureLoaded;
        }

        private void OnLureLoaded()
        {
            // The handler removes itself so that later lure loads do not start fishing again.
            Game.EquipmentManager.lureLoadedEvent -= OnLureLoaded;
            StartFishing();
        }

        private void StartFishing()
        {
            // Starts a normal minigame with the player's currently equipped gear.
            CheckForMessagesAndChangeState<MinigameWaitForCatchState>().Setup(new MinigameWaitForCatchState.Model
            {
                Type = MinigameType.NORMAL,
                Equipment = Game.PlayerManager.Player.Equipment
            });
        }

        private void OpenShop()
        {
            CheckForMessagesAndChangeState<ShopWindowState>()
                .SetupEnterModel(ShopEnterModel.FromMainscreenButton);
            // Opening the shop clears both the new-bundle flag and the new-item counter behind the
            // shop indicator.
            Game.OfferPackManager.HasNewBundle = false;
            Game.ShopManager.NewItemsModel.NewItemsCount = 0;
        }

        private void OpenCardAlbum()
        {
            // The album hint is hidden once the player opens the album from here.
            window.SetCardAlbumHintVisible(false);
            CardAlbumWindowState.OpenCardAlbum();
        }

        private void OpenEventWindow()
        {
            Game.EventManager.Refresh(() =>
            {
                // The hub opens only when no event changed; otherwise the pending change
                // details are cleared and the window is not opened.
                if (!Game.EventManager.AnyEventChanged)
                    ChangeState<ShortEventHubState>().Setup(Game.EventManager.EventsOnMainscreen);
                else
                    Game.EventManager.ClearProgressChangedDetails();
            });
        }

        private void OpenInstantTimedBooster(TimedBoosterModel model)
        {
            // The price check runs with the instant-open price; in its callback the tooltip closes
            // and the booster at the model's index is claimed, and the deficiency entry model is
            // passed for the case where resources are lacking.
            Game.ShopManager.CheckResources(new PriceContentModel(model.PriceToInstantOpen), price =>
                {
                    window.CloseInfoTooltip(model);
                    Game.DuelsManager.ClaimTimeBooster(model.Index,
                        reward =>
                        {
                            Game.RewardManager.ShowAndClaim(reward);
                        }
                    );
                }, ShopEnterModel.FromResourceDeficiency.ToInstantOpenTimedBooster
            );
        }

        private void ShowEvent(Assets.Code.Model.Events.EventModel model)
        {
            // Follows the same rule as OpenEventWindow: after the refresh, changed events only
            // clear their details, and the specific event opens only when nothing changed.
            Game.EventManager.Refresh(() =>
            {
                if (Game.EventManager.AnyEventChanged)
                {
                    Game.EventManager.ClearProgressChangedDetails();
                    return;
                }

                Game.EventManager.OpenEventWindow(model);
            });
        }

        private AmountNotificationCounter CreateProfileNotificationCounter()
        {
            // Collections, achievements, unread inbox messages and clan invites are combined into
            // one counter for the profile badge.
            var counter = new AmountNotificationCounter();
            counter.Add(Game.FisheryManager.AllClaimableCollectionsCountModel);
            counter.Add(Game.AchievementManager.Achievements);
            counter.Add(Game.PlayerManager.UnreadInboxMessagesNotification);
            counter.Add(Game.PlayerManager.NewClanInvitesNotification);

            return counter;
        }
        
        private T CheckForMessagesAndChangeState<T>() where T : GameState, new()
        {
            // Switches to ChangeStateAndCheckForMessages and asks it for a T, returning it so
            // callers can chain Setup calls.
            return ChangeState<ChangeStateAndCheckForMessages>().DoChangeState<T>();
        }

        private void UpdateCurrentGear()
        {
            // Looks up the backpack entry of the extended gear used by the current fishery.
            var extendedGearModel = Game.PlayerManager.Player.Backpack.GetExtendedGear(Game.FisheryManager.CurrentFisheryModel.ExtendedGearModel.Id);
            // For example, last ("g1", 2) and now ("g1", 3) sets the flag; a switch to ("g2", 0)
            // after a fishery change only records a new baseline.
            if (lastExtendedGearAndLevel.Item1 == extendedGearModel.Id && lastExtendedGearAndLevel.Item2 != extendedGearModel.CurrentUpgradeIndex)
                needEquipmentUpgradeAnimation = true;
            
            lastExtendedGearAndLevel = (extendedGearModel.Id, extendedGearModel.CurrentUpgradeIndex);
        }

        private void ShowStoryQuest(StoryQuestModel storyQuestModel)
        {
            // With a fish condition, the info for the first listed fish opens; otherwise the card
            // album opens.
            if (storyQuestModel.FishCondition != null)
                OnFishTaped(storyQuestModel.FishCondition.Fish[0]);
            else
                CardAlbumWindowState.OpenCardAlbum();
        }
    }
}
