/*
 * Runs the main contest screen while a duel is in progress. The window model combines the duel
 * with the player's lures, buffs and equipment. While the state is resumed, window, duel,
 * experience and Space key events are routed to handlers, and the same set is removed on pause.
 * The equipped lure is watched so the start-fishing button tracks its usability. When the duel
 * finishes, whether this is noticed at setup, on resume or through onDuelFinished, isDuelFinished
 * ensures the state is replaced by ContestWinLoseState only once.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using System;
using System.Collections.Generic;
using Assets.Code.Model;
using UnityEngine;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Content.Item.Booster;
using System.Linq;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Duels;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ContestMainscreenState : AdvancedWindowState<ContestMainscreenState, ContestMainscreenWindow, DuelModel, ContestMainscreenWindow.Model>
    {
        private bool isDuelFinished;
        private LureModel lastEquipedLure;

        protected override ContestMainscreenWindow.Model ConvertStateModelToWindowModel(DuelModel duelModel)
        {
            return new ContestMainscreenWindow.Model
            {
                Duel = duelModel,
                Lures = GetLuresToShow(),
                BuffModels = Game.BuffManager.GetBuffsForDuel(),
                EquipedLure = Game.PlayerManager.Player.Equipment.LureModel,
                Equipment = Game.PlayerManager.Player.Equipment,
                ExtendedGears = Game.PlayerManager.Player.Backpack.ExtendedGears,
            };
        }

        private List<LureModel> GetLuresToShow()
        {
            // Keeps only the duel lures the player owns, in fish order; if fewer than two remain
            // outside the tutorial, the fishery's default lure is appended. E.g. owned amounts 3
            // and 0 give one lure, and the default makes two; in a tutorial duel the single lure
            // is returned as it is.
            List<LureModel> lures = new List<LureModel>();

            foreach(FishContentModel fish in stateModel.Fish)
            {
                LureModel duelLure = Game.PlayerManager.Player.Backpack.GetLure(fish.Lure.Id);
                if(duelLure.Amount > 0)
                {
                    lures.Add(duelLure);
                }
            }

            if (lures.Count < 2 && !stateModel.IsTutorialDuel)
            {
                string id = stateModel.FisheryModel.DefaultLure.Id;
                // ReSharper disable once PossibleNullReferenceException
                lures.Add(Game.PlayerManager.Player.Backpack.GetLure(id));
            }

            return lures;
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();

            stateModel.LureHandModel.showLureHand += window.ShowFuseHand;
            stateModel.LureHandModel.hideLureHand += window.HideFuseHand;

            // Syncs the hand with the current flag once, since the events above only report later
            // changes.
            if (stateModel.LureHandModel.ShouldLureHandBeShown)
            {
                window.ShowFuseHand();
            }
            else
            {
                window.HideFuseHand();
            }

            // Catches a duel that finished before the window was set up; the flag keeps
            // OnResumeState from transitioning a second time.
            if (Game.DuelsManager.Model.State == DuelState.FINISHED && !isDuelFinished)
            {
                OnDuelFinished();
            }

            SetupLure();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.lureSelected += OnLureSelected;
            window.onStartFishing += OnStartFishing;
            window.leaveClicked += OnLeaveClicked;
            window.buffBought += OnBuffBought;
            window.buffEquiped += OnBuffEquiped;
            window.buffUnequiped += OnBuffUnequiped;

            Game.DuelsManager.Model.update += OnDuelUpdated;
            Game.DuelsManager.onDuelFinished += OnDuelFinished;

            Game.PlayerManager.Player.Resources.Experience.update += AnimateLevelUp;

            window.howToPlayClicked += OnHowToPlayClicked;
            // The how-to-play button is enabled only while the profile is in tutorial fishing.
            window.SetHowToPlayButtonEnabled(Game.PlayerManager.Player.Profile.IsInTutorialFishing);

            window.chatItemClicked += OnChatItemClicked;
            window.experienceAnimationFinished += ShowMessages;

            if (Game.DuelsManager.Model.State == DuelState.FINISHED && !isDuelFinished)
            {
                OnDuelFinished();
            }
            // Space starts fishing just like the window button, with the same loading checks.
            Game.KeyboardManager.onClicked(KeyCode.Space).Add(OnStartFishing);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.lureSelected -= OnLureSelected;
            window.onStartFishing -= OnStartFishing;
            window.leaveClicked -= OnLeaveClicked;
            window.buffBought -= OnBuffBought;
            window.buffEquiped -= OnBuffEquiped;
            window.buffUnequiped -= OnBuffUnequiped;

            Game.DuelsManager.Model.update -= OnDuelUpdated;
            Game.DuelsManager.onDuelFinished -= OnDuelFinished;

            Game.PlayerManager.Player.Resources.Experience.update -= AnimateLevelUp;

            window.howToPlayClicked -= OnHowToPlayClicked;

            window.chatItemClicked -= OnChatItemClicked;
            window.experienceAnimationFinished -= ShowMessages;

            Game.KeyboardManager.onClicked(KeyCode.Space).Remove(OnStartFishing);
        }

        private void SetupLure()
        {
            // Moves the update subscription from the previously equipped lure to the current one.
            // Because this method is itself the update handler, an update on the same lure removes
            // and re-adds it, which leaves exactly one subscription.
            if (lastEquipedLure != null)
            {
                lastEquipedLure.update -= SetupLure;
            }
            lastEquipedLure = Game.PlayerManager.Player.Equipment.LureModel;
            lastEquipedLure.update += SetupLure;
            window.SetupStartFishingButton(lastEquipedLure.Limit.Usable, lastEquipedLure.Limit.UsabilityDisableReasonTextId);
        }

        protected override void OnDestroyState()
        {
            // Detaches from the last lure so its updates no longer reach this destroyed state.
            if (lastEquipedLure != null)
            {
                lastEquipedLure.update -= SetupLure;
            }
            base.OnDestroyState();
        }

        protected override void OnBackButtonClicked()
        {
        }

        public override void OnNativeBackButtonClicked()
        {
        }

        private void OnDuelUpdated()
        {
        }

        private void OnLureSelected(LureModel lureModel)
        {
            // Card input stays blocked until LureManager calls back OnLureChanged after equipping.
            window.BlockCardInput(true);
            Game.LureManager.EquipLure(lureModel.Id, false, OnLureChanged);
        }

        private void OnLureChanged()
        {
            window.BlockCardInput(false);
            window.NotifyEquipedLureChanged(Game.PlayerManager.Player.Equipment.LureModel);
            stateModel.LureHandModel.NotifyLureChanged();

            // Runs last so the button reads the newly equipped lure's limit.
            SetupLure();
        }

        private void OnStartFishing()
        {
            // Does nothing until both the equipment and the fishery report loaded, so early clicks
            // or Space presses are dropped.
            if (Game.EquipmentManager.IsEquipmentLoaded && Game.FisheryManager.IsFisheryLoaded)
            {
                ChangeState<MinigameWaitForCatchState>().Setup(MinigameType.NORMAL, null, Game.PlayerManager.Player.Equipment, Game.DuelsManager.Model);
            }
        }

        private void OnLeaveClicked()
        {
            Game.GameStateMachine
                .AddState<OkCancelPopupState>()
                .Setup("contest_leave_id", "contest_leave_description", OnLeaveDecision);
        }

        private void OnLeaveDecision(bool leave)
        {
            // Only a confirmed choice gives up; cancelling leaves the duel running.
            if (leave)
            {
                Game.DuelsManager.GiveUp();
            }
        }

        private void OnDuelFinished()
        {
            // Set before anything else so the finish checks in OnWindowSetup and OnResumeState
            // skip a second transition.
            isDuelFinished = true;
            window.OnFinishDuel();
            Game.GameStateMachine.PopAndAddState<ContestWinLoseState>().Setup(Game.DuelsManager.Model);
        }

        private void OnDuelInterrupted()
        {
            isDuelFinished = true;
        }

        private void OnBuffBought(BuffModel buffModel)
        {
            // Opens the shop on the buff category through ChangeStateAndCheckForMessages, entered
            // from the clicked buff's icon.
            ChangeState<ChangeStateAndCheckForMessages>()
                .DoChangeState<ShopWindowState>()
                .ShowCategory(ShopItemType.BUFF)
                .SetupEnterModel(ShopEnterModel.FromBuffIcon(buffModel, true));
        }

        private void OnBuffEquiped(BuffModel buffModel)
        {
            // Equip and unequip both pass true and the empty OnSuccess and OnFail handlers, so
            // their outcome is not acted on here.
            Game.BuffManager.EquipBuff(buffModel, OnSuccess, OnFail, true);
        }

        private void OnBuffUnequiped(BuffModel buffModel)
        {
            Game.BuffManager.UnequipBuff(buffModel, OnSuccess, OnFail, true);
        }

        private void OnSuccess()
        {
        }

        private void OnFail()
        {

        }

        private void AnimateLevelUp()
        {
            // Runs on each experience update; the options come from the equipped lure's current
            // upgrade FusionExpReward. When the window reports that the animation has finished,
            // ShowMessages shows DUEL messages.
            window.AnimateLevelUp(Content.GetExpAnimationOptions(Game.PlayerManager.Player.Equipment.LureModel.CurrentUpgrade.FusionExpReward));
        }

        private void OnHowToPlayClicked()
        {
            ChangeState<HowToPlayWindowState>();
        }

        private void OnChatItemClicked(DuelChatItemContentModel itemModel)
        {
            Game.DuelsManager.SendChat(itemModel.Id);
        }

        private void ShowMessages()
        {
            Game.MessagesManager.ShowMessagesOfTypes(AsynchronousMessageType.DUEL);
        }
    }
}
