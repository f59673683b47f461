/*
 * Runs the live duel screen. It builds the window model from the duel, the player's equipment, the
 * buffs and the usable lures, then routes window, keyboard and duel-manager events to managers or
 * to other states. The equipped lure's update event keeps the start-fishing button in step with
 * the lure's usability. The finished-duel check runs on window setup, on resume and on the
 * manager's finish event, and isDuelFinished stops the first two from handling one duel twice.
 * Experience updates drive the level-up animation only while the state is resumed.
 */
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Duels;
using System.Collections.Generic;
using System.Linq;

using Assets.Code.Managers;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Live duel screen. Both back buttons (the close button too) are ignored, so the player can leave
    /// only through the confirmation popup, and the end of the duel replaces this state with the summary.
    /// </summary>
    public class DuelMainscreenState : AdvancedWindowState<DuelMainscreenState, DuelMainscreenWindow, DuelModel, DuelMainscreenWindow.Model>
    {
        /// <summary>
        /// Set at the start of OnDuelFinished. The setup and resume checks test it so a duel that
        /// was already handled is not passed to the summary again.
        /// </summary>
        bool isDuelFinished;
        /// <summary>
        /// Lure whose update event currently calls SetupLure. It is kept so the handler can be
        /// removed from it when the equipped lure changes or the state is destroyed.
        /// </summary>
        LureModel lastEquippedLure;
        protected override DuelMainscreenWindow.Model ConvertStateModelToWindowModel(DuelModel model)
        {
            return new DuelMainscreenWindow.Model { Duel = model, Lures = GetLuresToShow(), BuffModels = Game.BuffManager.GetBuffsForDuel(), EquippedLure = Game.PlayerManager.Player.Equipment.LureModel, Equipment = Game.PlayerManager.Player.Equipment  };
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            // The lure hand model can show or hide the fuse hand later through these events, and
            // the lines below apply its state as it stands at setup.
            stateModel.LureHandModel.showLureHand += window.ShowFuseHand;
            stateModel.LureHandModel.hideLureHand += window.HideFuseHand;

            if (stateModel.LureHandModel.ShouldLureHandBeShown)
                window.ShowFuseHand();
            else
                window.HideFuseHand();

            if (Game.DuelsManager.Model.State == DuelState.FINISHED && isDuelFinished == false)
                OnDuelFinished();
            SetupLure();
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<DuelChatItemContentModel>(window.chatItemClicked, (itemModel) =>
            {
                Game.DuelsManager.SendChat(itemModel.Id);
            });

            Dispatcher.RegisterEvent<LureModel>(window.lureSelected, OnLureSelected);

            Dispatcher.RegisterEvent(window.leaveClicked, () =>  {
                // The give-up request is sent only when the popup returns a confirming answer.
                // Cancelling leaves the duel running.
                Game.GameStateMachine.AddState<OkCancelPopupState>().Setup("contest_leave_id", "contest_leave_description", (leave) =>  {
                    if (leave)
                        Game.DuelsManager.GiveUp();
                });
            });
            
            Dispatcher.RegisterEvent(window.onStartFishing, OnStartFishing);
            Dispatcher.RegisterEvent<BuffModel>(window.buffBought, (buffModel) =>  {
                ChangeState<ChangeStateAndCheckForMessages>().DoChangeState<ShopWindowState>().ShowCategory(ShopItemType.BUFF).SetupEnterModel(ShopEnterModel.FromBuffIcon(buffModel, true));
            });
            Dispatcher.RegisterEvent<BuffModel>(window.buffEquipped, (buffModel) =>  {
                // Both callbacks are DoNothing, so this state does not handle the results of
                // equipping or unequipping.
                Game.BuffManager.EquipBuff(buffModel, DoNothing, DoNothing);
            });
            Dispatcher.RegisterEvent<BuffModel>(window.buffUnequipped, (buffModel) =>  {
                Game.BuffManager.UnequipBuff(buffModel, DoNothing, DoNothing);
            });
            Dispatcher.RegisterEvent(Game.DuelsManager.onDuelFinished, OnDuelFinished);
            Dispatcher.RegisterEvent(window.howToPlayClicked, () => ChangeState<HowToPlayWindowState>());
            Dispatcher.RegisterEvent(window.experienceAnimationFinished, () =>
            {
                Game.MessagesManager.ShowMessagesOfTypes(new AsynchronousMessageType[1]);
            });

            Dispatcher.RegisterEvent(Game.KeyboardManager.onClicked(UnityEngine.KeyCode.Space), OnStartFishing);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            Game.PlayerManager.Player.Resources.Experience.update += AnimateLevelUp;
            window.SetHowToPlayButtonEnabled(false);
            // A finish that was not handled while the state was paused is picked up here when it
            // resumes.
            if (Game.DuelsManager.Model.State == DuelState.FINISHED && isDuelFinished == false)
                OnDuelFinished();
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            Game.PlayerManager.Player.Resources.Experience.update -= AnimateLevelUp;
        }

        /// <summary>
        /// Moves the update subscription to the currently equipped lure and refreshes the start
        /// button from that lure's limit. SetupLure is itself the update handler, so a lure update
        /// runs it again. Removing the handler before adding it keeps a single subscription even
        /// when the lure has not changed.
        /// </summary>
        void SetupLure()
        {
            if (lastEquippedLure != null)
                lastEquippedLure.update -= SetupLure;

            lastEquippedLure = Game.PlayerManager.Player.Equipment.LureModel;
            lastEquippedLure.update += SetupLure;
            window.SetupStartFishingButton(lastEquippedLure.Limit.Usable, lastEquippedLure.Limit.UsabilityDisableReasonTextId);
        }

        protected override void OnDestroyState()
        {
            if(lastEquippedLure != null)
                lastEquippedLure.update -= SetupLure;

            base.OnDestroyState();
        }

        protected override void OnCloseButtonClicked()
        {
            OnBackButtonClicked();
        }

        protected override void OnBackButtonClicked()
        {
            // backButton lead us to give up/leave duel, so we intentionally ignore such incomes
        }

        public override void OnNativeBackButtonClicked()
        {
            // nativeBackButton lead us to give up/leave duel, so we intentionally ignore such incomes
        }

        private void OnLureSelected(LureModel lureModel)
        {
            // Card input stays blocked until the equip call reports back through OnLureChanged.
            window.BlockCardInput(true);
            Game.LureManager.EquipLure(lureModel.Id, false, OnLureChanged);
        }

        /// <summary>
        /// Runs as the EquipLure callback. It unblocks the cards, tells the window and the lure
        /// hand model about the newly equipped lure, and moves the lure subscription to that lure.
        /// </summary>
        private void OnLureChanged()
        {
            window.BlockCardInput(false);
            window.NotifyEquippedLureChanged(Game.PlayerManager.Player.Equipment.LureModel);
            stateModel.LureHandModel.NotifyLureChanged();
            SetupLure();
        }

        void OnStartFishing()
        {
            // If equipment or the fishery is not loaded yet, the request is silently dropped.
            // Otherwise the catch state gets a normal minigame with no start price and the current
            // duel.
            if (Game.EquipmentManager.IsEquipmentLoaded && Game.FisheryManager.IsFisheryLoaded)
                ChangeState<MinigameWaitForCatchState>().Setup(new MinigameWaitForCatchState.Model { Type = MinigameType.NORMAL, StartPrice = null, Equipment = Game.PlayerManager.Player.Equipment, Duel = Game.DuelsManager.Model });
        }

        void OnDuelFinished()
        {
            isDuelFinished = true;
            window.OnFinishDuel();
            // PopAndAddState replaces this state with the summary, which is set up with the duel
            // model held by the duels manager.
            Game.GameStateMachine.PopAndAddState<DuelSummaryWindowState>().Setup(Game.DuelsManager.Model);
        }

        void AnimateLevelUp()
        {
            window.AnimateLevelUp(LiveContent.GetExpAnimationOptions(Game.PlayerManager.Player.Equipment.LureModel.CurrentUpgrade.FusionExpReward));
        }

        /// <summary>
        /// Collects the backpack lure for each fish's lure that the player still owns (Amount &gt;
        /// 0). If fewer than two remain, the fishery's default lure is added. Example: three fish
        /// whose lures have amounts 0, 2 and 0 give one lure, so the default lure is appended for a
        /// total of two. If no lure is owned, the result holds only the default lure. Fish that
        /// share a lure each add an entry, and the default lure is appended whether or not it is
        /// already in the list.
        /// </summary>
        private List<LureModel> GetLuresToShow() {
            List<LureModel> luresToShow = stateModel.Fish.Select(f => Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id))
                .Where(l => l.Amount > 0).ToList();

            if (luresToShow.Count < 2) {
                luresToShow.Add(Game.PlayerManager.Player.Backpack.GetLure(stateModel.FisheryModel.DefaultLure.Id));
            }
            return luresToShow;
        }
    }
}
