/*
 * Builds and runs the card album. ConvertStateModelToWindowModel groups lures by fishery, attaches
 * rods, sorts both lists and chooses the lure to open on, with extra fields for the tutorial.
 * While the state is resumed, window buttons are forwarded to the lure, fishery and state
 * managers, and their success callbacks refresh or animate the window. A fuse stores its
 * experience reward in expReward, so that the level-up animation started by the next experience
 * update can use it. When that animation ends, level-up and unlock-fishery messages are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CardAlbumWindowState : AdvancedWindowState<CardAlbumWindowState, CardAlbumWindow, CardAlbumWindowState.Model, CardAlbumWindow.Model>
    {
        /// <summary>
        /// Holds the fusion experience reward of the last fuse started here, and stays 0 until the
        /// first fuse. AnimateLevelUp reads it on any experience update while the state is resumed.
        /// </summary>
        private int expReward = 0;
        /// <summary>
        /// Becomes true on the first pause and stays true. From then on, every resume refreshes the
        /// window at once.
        /// </summary>
        private bool wasPaused = false;

        public class Model
        {
            /// <summary>
            /// When InitialLure is null, this must contain an equipped lure, because First throws
            /// InvalidOperationException if none is equipped.
            /// </summary>
            public IEnumerable<LureModel> Lures;
            public PlayerModel Player;
            public VisibleFishModel VisibleFish;
            public LureModel InitialLure;
        }

	    /// <summary>
	    /// Adds the album on top of the current state, filled from the player's backpack. The
	    /// optional lure picks the card to open on.
	    /// </summary>
	    public static void OpenCardAlbum(LureModel lureModel = null)
	    {
            Game.Instance.GameStateMachine.AddState<CardAlbumWindowState>().Setup(new Model
            {
                Lures = Game.Instance.PlayerManager.Player.Backpack.Lures,
                Player = Game.Instance.PlayerManager.Player,
                VisibleFish = Game.Instance.FisheryManager.VisibleFish,
                InitialLure = lureModel
            });
	    }

        protected override CardAlbumWindow.Model ConvertStateModelToWindowModel(Model stateModel)
        {
            var result = new CardAlbumWindow.Model();

            // Groups lures by fishery id in first-seen order. For example, L1(F1), L2(F2), L3(F1)
            // gives F1:[L1,L3] and F2:[L2] before sorting.
            stateModel.Lures.ForEach(l =>
            {
                var fisheryCategory = result.Fisheries.Find(f => f.Fishery.Id == l.Fishery.Id);

                if (fisheryCategory == null)
                {
                    fisheryCategory = new CardAlbumWindow.Model.FisheryAlbumModel();
                    // The category's fishery is looked up by id in FisheryManager rather than
                    // taken from the lure.
                    fisheryCategory.Fishery = Game.FisheryManager.GetFishery(l.Fishery.Id);
                    result.Fisheries.Add(fisheryCategory);
                }

                fisheryCategory.Lures.Add(l);
            });

            result.Backpack = Game.PlayerManager.Player.Backpack;

            // The rods for each fishery are those in the backpack for that fishery's extended gear
            // id.
            result.Fisheries.ForEach(fishery => fishery.Rods = Game.PlayerManager.Player.Backpack.GetRodsForExtendedGearId(fishery.Fishery.ExtendedGearModel.Id).ToList());

            // Fisheries are ordered by ascending Index.
            result.Fisheries.Sort((f1, f2) => f1.Fishery.Index.CompareTo(f2.Fishery.Index));

            // Each fishery's lures are sorted with CompareLures, which puts non-limited lures
            // before limited ones and the highest rarity first.
            result.Fisheries.ForEach(f => f.Lures.Sort(CompareLures));

            result.PlayerProfile = Game.PlayerManager.Player.Profile;
            result.VisibleFish = stateModel.VisibleFish;
            
            if (stateModel.InitialLure != null)
            {
               result.InitialLure = stateModel.InitialLure;
               result.InitialFishery = Game.FisheryManager.GetFishery(result.InitialLure.Fishery.Id);
            }
            else
            {
                // With no lure requested, the album opens on the first equipped lure, in the
                // current fishery rather than that lure's own fishery.
                result.InitialLure = stateModel.Lures.First(l => l.IsEquipped);
                result.InitialFishery = Game.FisheryManager.CurrentFisheryModel;
            }
            
            // A limited lure whose limit is not visible is not opened on, though InitialFishery is
            // kept. The tutorial step below can still set InitialLure again.
            if (result.InitialLure.IsLimited && !result.InitialLure.Limit.Visible)
            {
                result.InitialLure = null;
            }
            
            result.FishVelocity = LiveContent.Settings.FishSpeedInAlbum;

            // During the tutorial, the lure of the first fish in the current story quest's fish
            // condition becomes QuestFish and the opening lure. This overrides every earlier
            // choice.
            if (Game.TutorialManager.IsInTutorial)
            {
                var currentQuest = Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest;
                if (currentQuest != null && currentQuest.FishCondition != null && currentQuest.FishCondition.Fish.Length > 0)
                {
                    result.QuestFish = Game.PlayerManager.Player.Backpack.GetLure(currentQuest.FishCondition.Fish[0].Lure.Id);
                    result.InitialLure = result.QuestFish;
                }
            }

            // The PvP status bar is hidden throughout the tutorial, except at step
            // "ftue_free_booster".
            result.HidePvpStatusBar = Game.TutorialManager.IsInTutorial && Game.TutorialManager.CurrentTutorialStep.Id != "ftue_free_booster";

            // Before the first tutorial part ends, the first championship fish not yet caught
            // gives FtueChampionshipFish. If every fish is caught, the field is left unset.
            if (!Game.TutorialManager.FirstPartFinished && Game.ChampionshipManager.CurrentChampionship != null)
            {
                var ftueFish = Game.ChampionshipManager.CurrentChampionship.MyFish.FirstOrDefault(_f => !_f.WasCatch);
                if (ftueFish != null)
                {
                    result.FtueChampionshipFish = ftueFish.Lure;
                }
            }

            result.ShowBasicLure = Game.TutorialManager.FirstPartFinished;

            return result;
        }
        
        /// <summary>
        /// Non-limited lures sort before limited ones, and within each group higher Rarity comes
        /// first, because l2 is compared to l1. For example, non-limited rarity 3, non-limited
        /// rarity 1 and limited rarity 5 sort as 3, 1, 5.
        /// </summary>
        private int CompareLures(LureModel l1, LureModel l2){
            
            if (l1.IsLimited && !l2.IsLimited){
                return 1;
            } else if(!l1.IsLimited && l2.IsLimited){
                return -1;
            }
          return l2.Rarity.CompareTo(l1.Rarity);
            
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

	        window.onEquipButtonClicked += OnOnEquipButtonClicked;
	        window.onFuseButtonClicked += OnOnFuseButtonClicked;
	        window.onAddButtonClicked += OnAddButtonClicked;
	        window.onSellButtonClicked += OnSellButtonClicked;
	        window.onSellAllButtonClicked += onSellAllButtonClicked;
            window.onLureSeen += OnLureSeen;
	        // AnimateLevelUp is tied to every experience change while the state is resumed, not
	        // only to fusions.
	        Game.PlayerManager.Player.Resources.Experience.update += AnimateLevelUp;
	        window.experienceAnimationFinished += TryShowMessage;
	        window.infoClicked += OnInfoButtonClicked;
            window.lureSelected += OnLureSelected;
	        window.onAssignedRodClicked += OnAssignedRodClicked;
            // The first resume skips this, and later resumes show any changes made while the state
            // was paused.
            if(wasPaused)
                window.RefreshImmediate();
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
	        window.onEquipButtonClicked -= OnOnEquipButtonClicked;
	        window.onFuseButtonClicked -= OnOnFuseButtonClicked;
	        window.onAddButtonClicked -= OnAddButtonClicked;
	        window.onSellButtonClicked -= OnSellButtonClicked;
	        window.onSellAllButtonClicked -= onSellAllButtonClicked;
            window.onLureSeen -= OnLureSeen;
	        Game.PlayerManager.Player.Resources.Experience.update -= AnimateLevelUp;
	        window.experienceAnimationFinished -= TryShowMessage;
	        window.infoClicked -= OnInfoButtonClicked;
            window.lureSelected -= OnLureSelected;
            window.onAssignedRodClicked -= OnAssignedRodClicked;

            wasPaused = true;
        }

        /// <summary>
        /// Disposes the window if it still exists. It also clears the tutorial's selected lure,
        /// which OnLureSelected sets.
        /// </summary>
        protected override void OnWindowDestroyed()
        {
            if (window != null)
                window.dispose();

            Game.TutorialManager.SetupSelectedLure(null);
        }

	    /// <summary>
	    /// Opens rod details with the rod's extended gear perks and the change button. If the rod
	    /// is changed there, the album is rebuilt through SetupWindow, and the new rod argument is
	    /// ignored.
	    /// </summary>
	    private void OnAssignedRodClicked(RodModel rod)
	    {
	        var perks = Game.PlayerManager.Player.Backpack.GetExtendedGear(rod.ExtendedGearId).Perks;
	        var addedState = Game.GameStateMachine.AddState<Gear.RodDetailsState>();
	        addedState.rodChanged += delegate(RodModel model) {
	            SetupWindow();
	        };
	        addedState.Setup(new RodDetailsWindow.Model
	        {
	            Rod = rod,
	            Perks = perks,
	            IsWindowSimplified = false,
	            ShowChangeButton = true
	        });
        }





	    private void OnLureSelected(LureModel lureModel)
	    {
	        Game.TutorialManager.SetupSelectedLure(lureModel);
        }
        
        private void OnOnEquipButtonClicked(LureModel lureModel)
	    {
		    // Equipping waits until the fishery has changed and its assets are downloaded. A
		    // failure in either step skips the equip; a refused change hides the throbber that the
		    // change showed, as the fishery window does.
		    Game.FisheryManager.ChangeFisheryAndDownloadAssets(lureModel.Fishery.Id, () => 
			Game.LureManager.EquipLure(lureModel.Id, true, OnEquipCompleted, OnRequestFailed), Game.WindowManager.HideThrobber);

        }

	    /// <summary>
	    /// Card stats are locked and the reward is read from NextUpgrade before the upgrade request
	    /// is sent. On success the fusion animation plays.
	    /// </summary>
	    private void OnOnFuseButtonClicked(LureModel lureModel)
	    {
			window.LockLureCardStats();
            expReward = lureModel.NextUpgrade.FusionExpReward;
			Game.LureManager.UpgradeLure(lureModel, OnFusionCompleted, OnRequestFailed);
	    }

	    /// <summary>
	    /// On success the window is refreshed, and on failure nothing changes.
	    /// </summary>
	    private void OnAddButtonClicked(LureModel lureModel, int amount)
	    {
	        Game.LureManager.AddLure(lureModel.Id, amount, window.Refresh, OnRequestFailed);
	    }

	    /// <summary>
	    /// The false flag sells a single card. Sell all passes true, and both share
	    /// OnSellCompleted.
	    /// </summary>
	    private void OnSellButtonClicked(LureModel lureModel)
	    {
			Game.LureManager.SellLure(lureModel, false, OnSellCompleted, OnRequestFailed);
	    }

        private void onSellAllButtonClicked(LureModel lureModel)
        {
           Game.LureManager.SellLure(lureModel, true, OnSellCompleted, OnRequestFailed);
        }

        /// <summary>
        /// Changes to the fish ranking window for this lure's fish, placed at its standard initial
        /// position.
        /// </summary>
        private void OnInfoButtonClicked(LureModel lureModel)
	    {
            var detailsState = ChangeState<FishDetailedRankWindowState>();
            detailsState.Setup(lureModel.Fish.Id);
            detailsState.SetupStandardInitialPosition();
        }

        private void OnLureSeen(LureModel lureModel)
        {
            Game.LureManager.MarkLureAsSeen(lureModel.Id);
        }

	    private void OnSellCompleted()
	    {
            window.Refresh();
            window.ShowSellAnimation();
	    }

        private void OnOnInfoButtonClicked(LureModel lureModel)
        {
        }

        /// <summary>
        /// Empty, so a failed request leaves the window as it is. This handler is shared by equip,
        /// fuse, add and sell.
        /// </summary>
        private void OnRequestFailed()
        {
        }

        /// <summary>
        /// A successful equip returns to the main screen.
        /// </summary>
        private void OnEquipCompleted()
        {
            Game.GameStateMachine.BackToMainscreen(true);
        }

        private void OnFusionCompleted()
        {
            window.ShowFusionAnimation();
        }

        private void AnimateLevelUp()
        {
            window.AnimateLevelUp(LiveContent.GetExpAnimationOptions(expReward));
        }

        /// <summary>
        /// Runs once the window's experience animation finishes, and shows only LEVEL_UP and
        /// UNLOCK_FISHERY messages.
        /// </summary>
        private void TryShowMessage()
        {
            Game.MessagesManager.ShowMessagesOfTypes(AsynchronousMessageType.LEVEL_UP, AsynchronousMessageType.UNLOCK_FISHERY);
        }

        /// <summary>
        /// This is the hook that CardDetailWindowState calls on its calling state after a fusion.
        /// The null check skips the refresh once the window is gone.
        /// </summary>
        public override void OnFusionFinished(LureModel lureModel)
        {
            if (window != null)
            {
                window.Refresh();
            }
        }
    }
}
