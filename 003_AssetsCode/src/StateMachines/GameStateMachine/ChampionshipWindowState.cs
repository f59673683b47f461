/*
 * Shows either the current or the previous championship ranking, switching between them with a
 * flag. The ranking is downloaded from the championship manager when the state starts and again
 * when a timer fires at the current championship's finish or the next one's start. Each download
 * replaces both models and the timestamps, reschedules the timer and redraws the window. Window,
 * duel and keyboard events are registered on the dispatcher, each with 100 as the last argument.
 */
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChampionshipWindowState : AdvancedWindowState<ChampionshipWindowState, ChampionshipWindow, ChampionshipWindow.Model>
    {
        /// <summary>
        /// A value of -1 means no timer has been scheduled. The task is removed on stop and before
        /// every reschedule.
        /// </summary>
        private int refreshRankingTimerId = -1;
        /// <summary>
        /// True shows the current championship and false the previous one; championshipModel reads
        /// this flag.
        /// </summary>
        private bool current = true;
        private float currentChampionshipFinishTimestamp;
        private float nextChampionshipTimestamp;

        private ChampionshipModel currentChampionshipModel;
        private ChampionshipModel previousChampionshipModel;
        private bool introductionShown;

        private ChampionshipModel championshipModel => current ? currentChampionshipModel : previousChampionshipModel;

        protected override ChampionshipWindow.Model ConvertStateModelToWindowModel()
        {
            return new ChampionshipWindow.Model
            {
                ChampionshipModel = championshipModel,
                CurrentChampionshipFinishTimestamp = currentChampionshipFinishTimestamp,
                NextChampionshipStartTimestamp = nextChampionshipTimestamp
            };
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            RefreshRanking();
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();


            Dispatcher.RegisterEvent(window.showRewards, () =>
            {
                // Each reward of the model being shown is wrapped in a new ChampionshipRewardModel
                // and passed to the rewards window as a list.
                ChangeState<ChampionshipRewardsWindowState>()
                    .Setup(championshipModel.Rewards.Select(reward => new ChampionshipRewardModel(reward)).ToList());
            }, 100);

            // The window's ShowDuelLockedTooltip is handed to StartMatching as a callback.
            Dispatcher.RegisterEvent(window.duelClicked, () => { Game.DuelsManager.StartMatching(window.ShowDuelLockedTooltip); }, 100);

            Dispatcher.RegisterEvent(window.showCurrentChampionship, () => { ChangeChampionships(true); }, 100);

            Dispatcher.RegisterEvent(window.showPreviousChampionship, () => { ChangeChampionships(false); }, 100);

            Dispatcher.RegisterEvent<RodModel, System.Collections.Generic.List<BasePerkModel>>(window.rodClicked, (RodModel rod, System.Collections.Generic.List<BasePerkModel> perks) =>
            {
                ChangeState<RodDetailsState>().Setup(new RodDetailsWindow.Model
                {
                    Rod = rod,
                    Perks = perks,
                    IsWindowSimplified = false
                });
            }, 100);

            // When a match starts, SearchForOpponentState is added on top with AddState instead of
            // replacing this state.
            Dispatcher.RegisterEvent(Game.DuelsManager.matchStarted, () => { Game.GameStateMachine.AddState<SearchForOpponentState>(); }, 100);

            // Left arrow passes true and right arrow passes false to MoveRankingFully.
            Dispatcher.RegisterEvent(Game.KeyboardManager.onClicked(KeyCode.LeftArrow), () => { window.MoveRankingFully(true); }, 100);

            Dispatcher.RegisterEvent(Game.KeyboardManager.onClicked(KeyCode.RightArrow), () => { window.MoveRankingFully(false); }, 100);
        }

        protected override void OnStopState()
        {
            // The refresh task is removed before the base stop, so no download is started after
            // the state has stopped.
            Timer.RemoveTask(refreshRankingTimerId);
            base.OnStopState();
        }

        private void OnChampionshipRankingDownloaded(ChampionshipModel previousChampionship, ChampionshipModel currentChampionship, float currentChampionshipsFinishTimestamp, float nextChampionshipsTimestamp)
        {
            previousChampionshipModel = previousChampionship;
            currentChampionshipModel = currentChampionship;

            Timer.RemoveTask(refreshRankingTimerId);
            currentChampionshipFinishTimestamp = currentChampionshipsFinishTimestamp;
            nextChampionshipTimestamp = nextChampionshipsTimestamp;
            // The delay is the target timestamp minus Timer.TimeFromStart. For example, a finish
            // at 500 with TimeFromStart at 200 refreshes in 300. The finish timestamp takes
            // precedence, and if both are 0 or less no new timer is set.
            if (currentChampionshipsFinishTimestamp > 0)
            {
                refreshRankingTimerId = Timer.AddTask(RefreshRanking, currentChampionshipsFinishTimestamp - Timer.TimeFromStart, false);
            }
            else if (nextChampionshipsTimestamp > 0)
            {
                refreshRankingTimerId = Timer.AddTask(RefreshRanking, nextChampionshipsTimestamp - Timer.TimeFromStart, false);
            }

            SetupWindow();

            WindowIntroductionModel introduction = Game.WindowIntroductionManager.GetChampionshipsIntroductionModel();
            // The introduction is shown at most once per state instance, and only while
            // TimesToShow is positive. WindowIntroducted then reports to the manager that it has
            // been shown.
            if (introductionShown || introduction == null || introduction.TimesToShow <= 0)
            {
                return;
            }

            Game.GameStateMachine.AddState<TutorWindowState>().Setup(introduction.Character, new System.Collections.Generic.List<string> { introduction.TranslationId }, false);
            Game.WindowIntroductionManager.WindowIntroducted(introduction);
            introductionShown = true;
        }

        private void RefreshRanking()
        {
            Game.ChampionshipManager.GetCurrentChampionshipRanking(OnChampionshipRankingDownloaded);
        }

        /// <summary>
        /// Only flips the flag and redraws the window; no new download is made.
        /// </summary>
        private void ChangeChampionships(bool currentChampionship)
        {
            current = currentChampionship;
            SetupWindow();
        }
    }
}
