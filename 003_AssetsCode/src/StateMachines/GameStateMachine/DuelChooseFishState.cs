using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Choice of the fish to duel for. The choice goes to the server; the card of the fish the
    /// server confirms (the player's, or one picked for them) plays its select animation, and
    /// when both that animation and the duel start are in, the duel screen replaces this state.
    /// The choice cannot be left.
    /// </summary>
    public class DuelChooseFishState : AdvancedWindowState<DuelChooseFishState, DuelChooseFishWindow, DuelInitModel, DuelChooseFishWindow.Model>
    {
        private bool selectAnimationFinished;
        private bool duelStarted;
        private bool duelShown;
        private bool windowReady;
        private FishContentModel fishToChoose;

        protected override DuelChooseFishWindow.Model ConvertStateModelToWindowModel(DuelInitModel initModel)
        {
            return new DuelChooseFishWindow.Model
            {
                Elements = initModel.Fish.ConvertAll(ConvertSingle),
                Timestamp = initModel.TimeToChoose
            };
        }

        private DuelChooseFishWindow.SingleElementModel ConvertSingle(DuelFishModel model)
        {
            return new DuelChooseFishWindow.SingleElementModel
            {
                Lure = Game.PlayerManager.Player.Backpack.GetLure(model.Fish.Lure.Id),
                InChampionship = model.IsInChampionship,
                Perk = Game.FisheryManager.CurrentFisheryModel.ExtendedGearModel.Perks.FirstOrDefault(p => p.PerkModel.Type == ExtendedGearPerkType.FISH && p.PerkModel.Fish == model.Fish),
            };
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<LureModel, uint>(window.lureSelected, (lure, slotId) => Game.DuelsManager.ChooseFish(lure.Fish.Id, slotId));
            Dispatcher.RegisterEvent(window.selectAnimationFinished, OnSelectAnimationFinished);
            // Both keep their last value, so a fish or a start that came before this state is
            // delivered when the dispatcher attaches.
            Dispatcher.RegisterEvent<FishContentModel>(Game.DuelsManager.fishSelected, OnFishSelected);
            Dispatcher.RegisterEvent(Game.DuelsManager.duelStarted, OnDuelStarted);
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            windowReady = true;
            if (fishToChoose != null)
            {
                window.Choose(Game.PlayerManager.Player.Backpack.GetLure(fishToChoose.Lure.Id));
                fishToChoose = null;
            }
        }

        private void OnFishSelected(FishContentModel fish)
        {
            // A confirmed choice closes any popup, so the select animation can be seen.
            Game.GameStateMachine.CloseAllPopupStates();
            // The cards exist only once the window is set up; an earlier choice waits for it.
            if (windowReady)
            {
                window.Choose(Game.PlayerManager.Player.Backpack.GetLure(fish.Lure.Id));
            }
            else
            {
                fishToChoose = fish;
            }
        }

        private void OnSelectAnimationFinished()
        {
            selectAnimationFinished = true;
            TryStartDuel();
        }

        private void OnDuelStarted()
        {
            duelStarted = true;
            TryStartDuel();
        }

        private void TryStartDuel()
        {
            if (!selectAnimationFinished || !duelStarted || duelShown)
            {
                return;
            }
            duelShown = true;
            ChangeStateAndRemoveMeFromHistory<DuelMainscreenState>().Setup(Game.DuelsManager.Model);
        }

        protected override void OnCloseButtonClicked() { OnBackButtonClicked(); }

        protected override void OnBackButtonClicked() { }

        protected override bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
