/*
 * Demo variant of the main screen state that shows a delayed "catch your first fish" hint once,
 * and after each fishing outcome window offers the full game.
 */
using Assets.Code.View.Popups;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class DemoMainscreenWindowState : BaseMainscreenWindowState<DemoMainscreenWindowState, DemoMainscreenWindow>
    {
        string PLAY_FULL_GAME_TITLE = "playFullGameTitle";
        string PLAY_FULL_GAME_DESCRIPTION = "playFullGameDescription";
        private string TOAST_MESSAGE = "catchYourFirstFish";
        private int TOAST_DURATION = 3;
        private int TOAST_DELAY = 3;
        
        protected override void OnCreateState()
        {
            base.OnCreateState();
            // Returns the hint flag, which the base state treats as a blocking action.
            this.blockingActions.Add(ShowCatchFirstFishHint);
            
            this.Game.FishingManager.RegisterOnOutcomeWindowClosedListener(OnOutcomeWindowClosed);
        }

        private void OnOutcomeWindowClosed()
        {
            this.ChangeState<OkCancelPopupState>().Setup(PLAY_FULL_GAME_TITLE, PLAY_FULL_GAME_DESCRIPTION, OnPlayFullGameWindowClosed);
        }

        bool ShowCatchFirstFishHint()
        {
            var result = this.Game.DemoManager.ShowHint;
            if (result)
            {
                this.Game.TimerManager.AddTask(() =>
                {
                    // The timer fires TOAST_DELAY seconds later, when the state may already be
                    // destroyed; Unity's null check catches that case.
                    if (this != null)
                    {
                        this.window.ShowCatchYourFirstFish(true);
                    }
                },TOAST_DELAY, false);
                // Cleared so the hint is shown only on the first pass.
                this.Game.DemoManager.ShowHint = false;
            }
            else
            {
                this.window.ShowCatchYourFirstFish(false);
            }
            return result;
        }
        
        private void OnPlayFullGameWindowClosed(bool success)
        {
            // Accepting stores false for the demo preference and restarts; declining stores true
            // and registers the outcome listener again so the offer can return.
            this.Game.DemoManager.SaveActivateDemoPreference(!success);
            if (success)
            {
                this.Game.Restart("play full game");                
            }
            else
            {
                this.Game.FishingManager.RegisterOnOutcomeWindowClosedListener(OnOutcomeWindowClosed);
            }
        }
    }
}
