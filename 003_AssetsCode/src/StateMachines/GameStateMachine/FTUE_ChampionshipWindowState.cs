/*
 * Window state for the tutorial championship screen. On start it asks the championship manager for
 * the tutorial championship and sets up the window only when the callback supplies it, so the
 * window model is null until then. While resumed it listens for the window's lure-equip request
 * and swaps itself for the card album opened on that lure.
 */
using Assets.Code.Model.Championship;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using ICSharpCode.SharpZipLib.Zip;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_ChampionshipWindowState : AdvancedWindowState<FTUE_ChampionshipWindowState, FTUE_ChampionshipWindow, ChampionshipModel>
    {
        private ChampionshipModel model;

        public FTUE_ChampionshipWindowState()
        {
        }

        protected override ChampionshipModel ConvertStateModelToWindowModel()
        {
            // Returns whatever the download callback stored, which is null before it arrives.
            return model;
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            RefreshRanking();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // Attached on resume and removed on pause so a paused state ignores the window.
            window.lureEquip += OnLureEquip;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.lureEquip -= OnLureEquip;
        }

        private void RefreshRanking()
        {
            Game.ChampionshipManager.GetFTUEChampionship(OnChampionshipRankingDownloaded);
        }

        private void OnChampionshipRankingDownloaded(ChampionshipModel previousChampionship, ChampionshipModel currentChampionship, float currentChampionshipFinishTimestamp, float nextChampionshipTimestamp)
        {
            // Only the current championship is kept; the previous one and both timestamps are
            // ignored.
            model = currentChampionship;
            SetupWindow();
        }

        private void OnLureEquip(LureModel lureModel)
        {
            // Replaces this state and removes it from history, so the album opens on the chosen
            // lure with the player's lures and the fish visible in the fishery.
            ChangeStateAndRemoveMeFromHistory<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                InitialLure = lureModel,
                Player = Game.PlayerManager.Player,
                Lures = Game.PlayerManager.Player.Backpack.Lures,
				VisibleFish = Game.FisheryManager.VisibleFish
            });
        }

        private void OnLureEquiped()
        {
            OnBackButtonClicked();
        }

        private void OnFail()
        {

        }
    }
}
