using System;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The minigame being played: listeners learn when one starts and ends, and when the outcome
    /// window after it closes.
    /// </summary>
    public class FishingManager : AbstractGameManager
    {
        private event Action minigameStarted;
        private event Action minigameEnded;
        private event Action outcomeWindowClosed;

        [SerializeField] private float waitForCatchTime = 3f;
        [SerializeField] private float waitForActionMaxTime = 5f;
        [SerializeField] private float fishAggressionToVelocityModifier = 1f;
        [SerializeField] private Vector2 fishStartPosition = Vector2.zero;
        [SerializeField] private float outcomeWindowFishScale = 1f;

        /// <summary>
        /// The round cast for and not yet answered or cancelled.
        /// </summary>
        private MinigameWaitForCatchState.Model round;

        public MinigameModel Minigame { get; private set; }

        public bool IsMinigameActive
        {
            get { return Minigame != null; }
        }

        public void RegisterStartedMinigame(Action listener)
        {
            minigameStarted += listener;
        }

        public void RegisterEndedMiniGame(Action listener)
        {
            minigameEnded += listener;
        }

        /// <summary>
        /// The listener runs once, when the outcome window closes next.
        /// </summary>
        public void RegisterOnOutcomeWindowClosedListener(Action listener)
        {
            outcomeWindowClosed += listener;
        }

        /// <summary>
        /// Asks the server for the fish of the cast (a restart asks for the lost fish again, for
        /// its price); its reply starts the minigame unless the round was cancelled meanwhile.
        /// </summary>
        public void StartFishing(MinigameWaitForCatchState.Model round)
        {
            this.round = round;
            if (round.Type == MinigameType.RESTART)
                Game.ConnectionManager.SendDataAndRegister<RestartFishingRequest, StartFishingReply>(new RestartFishingRequest(), OnStartFishingReply);
            else
                Game.ConnectionManager.SendDataAndRegister<StartFishingRequest, StartFishingReply>(new StartFishingRequest(), OnStartFishingReply);
        }

        public void CancelFishing()
        {
            round = null;
            DisposeMinigame();
        }

        private void OnStartFishingReply(StartFishingReply reply)
        {
            if (round == null)
            {
                return;
            }
            round = null;
            var minigame = new MinigameModel(waitForCatchTime, waitForActionMaxTime, fishAggressionToVelocityModifier,
                LiveContent.Settings.MinigameCombo, fishStartPosition, null, null);
            minigame.Update(reply, LiveContent.GetFish(reply.id), outcomeWindowFishScale);
            // An equipped sonar shows the hooked fish (by its lure) and its points; letting it go
            // ends the round.
            minigame.SonarModel = new SonarModel(0, minigame.Fish.MaxPoints, Game.PlayerManager.Player.Backpack.GetLure(minigame.Fish.Lure.Id),
                Game.BuffManager.GetAvailableBuffs().Exists(b => b.IsEquipped && b.Type == BuffType.SONAR), () =>
                {
                    CancelFishing();
                    Game.GameStateMachine.BackToMainscreen();
                });
            StartMinigame(minigame);
        }

        public void StartMinigame(MinigameModel minigame)
        {
            DisposeMinigame();
            Minigame = minigame;
            minigameStarted?.Invoke();
        }

        public void DisposeMinigame()
        {
            if (Minigame == null)
            {
                return;
            }
            Minigame = null;
            minigameEnded?.Invoke();
        }

        public void OutcomeWindowClosed()
        {
            DisposeMinigame();
            var listeners = outcomeWindowClosed;
            outcomeWindowClosed = null;
            listeners?.Invoke();
        }
    }
}
