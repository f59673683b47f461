using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The fight after the bite. The fish waits for the player's first touch on the reel for the
    /// minigame's WaitForActionMaxTime, else it gets away; the touch strikes it (FirstStrikeDamage)
    /// and the fight starts, each frame advancing the round (Advance) from the reel tension. The
    /// round ends with the fish landed, the line broken or the fish escaped: the result goes to
    /// the server (FinishFishingRequest), and its reply opens the catch or the failed outcome.
    /// </summary>
    public class MinigameWindowState : WindowState<MinigameWindowState, MinigameWindow>
    {
        private MinigameModel minigame;
        private DuelModel duel;
        private float reelTension;
        private float warningTime;

        public void Setup(MinigameModel minigameModel, DuelModel duelModel)
        {
            minigame = minigameModel;
            duel = duelModel;
            NotifyExternalStateModel();
        }

        protected override bool NeedExternalStateModel => true;

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();
            window.Setup(minigame.GratificationMessages, minigame.ComboSize, minigame.ComboMultiplierCenter, duel, duel == null ? 0 : duel.EndTimestamp,
                LiveContent.Settings.ReelTensionPanel, Game.TutorialManager.IsInTutorial, minigame.CongratulationText, minigame.SonarModel, minigame.CriticalStrike);
            window.SetTutorialFishing(minigame.IsWarningTutorial);
            window.SetupBoss(minigame.Fish.IsBoss);
            window.SetFishMaxHp(minigame.FishMaxHP);
            window.TakeDamage(minigame.FishHP, 0, false);
            window.Switch(minigame.Status);
            window.SetActiveChat(duel != null);
            // An instant fishing round lands the fish at once.
            if (minigame.InstantFishing)
            {
                Finish(MinigameResult.SUCCESS);
            }
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<DuelChatItemContentModel>(window.chatItemClicked, item => Game.DuelsManager.SendChat(item.Id));
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.reelTensionChanged += OnReelTensionChanged;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.reelTensionChanged -= OnReelTensionChanged;
        }

        /// <summary>The round runs to its outcome: neither the close nor the back button leaves the fight.</summary>
        protected override void OnCloseButtonClicked() { }

        protected override void OnBackButtonClicked() { }

        private void OnReelTensionChanged(float tension)
        {
            reelTension = tension;
            if (minigame.Status == MinigameStatus.WAIT_FOR_ACTION && tension > 0 && minigame.MinigameResult == MinigameResult.INVALID)
            {
                minigame.Update(MinigameStatus.FIGHTING);
                window.Switch(MinigameStatus.FIGHTING);
                minigame.TakeFirstStrikeDamage = true;
                Hit(minigame, minigame.FirstStrikeDamage);
            }
        }

        private void Update()
        {
            if (minigame == null || window == null || minigame.MinigameResult != MinigameResult.INVALID)
            {
                return;
            }
            if (minigame.Status == MinigameStatus.WAIT_FOR_ACTION)
            {
                if ((minigame.TimeInStatus += Time.deltaTime) >= minigame.WaitForActionMaxTime)
                {
                    Finish(MinigameResult.FAILURE);
                }
                return;
            }
            int record = minigame.RecordCombo;
            var result = Advance(minigame, reelTension, Time.deltaTime, ref warningTime);
            window.SetLineTension(minigame.LineTension);
            window.SetEffects(minigame.LineTensionState == LineTensionState.WARNING_TOO_LOW, minigame.LineTensionState == LineTensionState.WARNING_TOO_HIGH);
            window.SetComboMultiplierState(minigame.ComboMultiplier, minigame.ComboProgressPercent, minigame.ComboGradientFill, minigame.IsComboActive);
            if (minigame.RecordCombo > record && minigame.RecordCombo > Game.PlayerManager.Player.MinigameComboRecord)
            {
                window.ShowNewComboRecord();
            }
            window.SetFishHpProgressBar(minigame.FishHP);
            // The damage taken shows once it reaches a whole point.
            if (minigame.ShouldTakeDamage && minigame.TakenDamage >= 1)
            {
                window.TakeDamage(minigame.FishHP, minigame.TakenDamage, minigame.TakeFirstStrikeDamage);
                minigame.AfterDamageTaken();
                minigame.TakeFirstStrikeDamage = false;
            }
            minigame.Updated();
            if (result != MinigameResult.INVALID)
            {
                Finish(result);
            }
        }

        /// <summary>
        /// One frame of the fight. The line's tension is the reel tension and the fish's force
        /// together, from 0 (slack) to 1. It is too tight from MinigameLineMax percent, too low when
        /// slack, and at either warning the time in it counts (warningTime). The combo multiplier
        /// grows while the tension is in the combo zone and falls outside it; the fish loses Damage
        /// HP a second while the tension is neither too low nor too tight. The fish is landed
        /// (SUCCESS) at no HP; a line too tight for LineBreakDuration breaks and a slack line lets
        /// the fish escape after WaitForActionMaxTime (FAILURE); otherwise the round goes on
        /// (INVALID).
        /// </summary>
        public static MinigameResult Advance(MinigameModel minigame, float reelTension, float deltaTime, ref float warningTime)
        {
            minigame.TimeInStatus += deltaTime;
            minigame.ReelTension = reelTension;
            minigame.LineTension = Mathf.Clamp01(reelTension + minigame.FishForce);
            var state = minigame.LineTension * 100 >= minigame.MinigameLineMax ? LineTensionState.WARNING_TOO_HIGH
                : minigame.LineTension <= 0 ? LineTensionState.WARNING_TOO_LOW : LineTensionState.NORMAL;
            warningTime = state == LineTensionState.NORMAL ? 0 : (state == minigame.LineTensionState ? warningTime : 0) + deltaTime;
            minigame.LineTensionState = state;
            if (minigame.IsComboActive)
            {
                minigame.ComboAccumulator += minigame.ComboAccumulatorGain * deltaTime;
                minigame.ComboMultiplierAccumulator += minigame.ComboGainOfMultiEverySecond * deltaTime;
            }
            else
            {
                minigame.ComboMultiplierAccumulator = Mathf.Max(0, minigame.ComboMultiplierAccumulator - minigame.ComboDecreaseOfMulti * deltaTime);
            }
            minigame.ComboGradientFill = minigame.ComboMultiplierAccumulator - minigame.ComboMultiplier;
            if (state == LineTensionState.NORMAL)
            {
                Hit(minigame, minigame.Damage * deltaTime);
            }
            if (minigame.FishHP <= 0)
            {
                return MinigameResult.SUCCESS;
            }
            bool broken = state == LineTensionState.WARNING_TOO_HIGH && warningTime >= minigame.LineBreakDuration;
            bool escaped = state == LineTensionState.WARNING_TOO_LOW && warningTime >= minigame.WaitForActionMaxTime;
            return broken || escaped ? MinigameResult.FAILURE : MinigameResult.INVALID;
        }

        private static void Hit(MinigameModel minigame, float damage)
        {
            minigame.FishHP = Mathf.Max(0, minigame.FishHP - damage);
            minigame.TakenDamage += damage;
            minigame.ShouldTakeDamage = true;
        }

        private void Finish(MinigameResult result)
        {
            minigame.Finished(result);
            minigame.Update(MinigameStatus.FINISHED);
            window.Switch(MinigameStatus.FINISHED);
            window.HideReelPanel();
            if (minigame.IsSuccess)
            {
                window.ShowExhausted();
            }
            Sound.StopReelSoundMinigame();
            Game.ConnectionManager.SendDataAndRegister<FinishFishingRequest, FinishFishingReply>(new FinishFishingRequest { result = minigame.IsSuccess }, OnFinishFishingReply);
        }

        private void OnFinishFishingReply(FinishFishingReply reply)
        {
            minigame.Update(reply, null);
            if (minigame.IsSuccess)
            {
                ChangeStateAndRemoveMeFromHistory<BaseMinigameOutcomeState<MinigameOutcomeWindow>>().Setup(minigame, duel);
            }
            else
            {
                ChangeStateAndRemoveMeFromHistory<BaseMinigameOutcomeFailedState<MinigameOutcomeFailedWindow>>().Setup(minigame, duel);
            }
        }
    }
}
