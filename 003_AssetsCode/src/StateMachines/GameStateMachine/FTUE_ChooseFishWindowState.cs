/*
 * Tutorial window that offers the lures the current ministep allows and equips the chosen one. The
 * window model is built by looking up each allowed lure id in the player's backpack. After a
 * successful equip, input is blocked for one second, then the state waits for equipment, unblocks
 * input and closes itself, and if the tutorial asks for it, it starts a cast on the mainscreen
 * state.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_ChooseFishWindowState : AdvancedWindowState<FTUE_ChooseFishWindowState, FTUE_ChooseFishWindow, TutorialMiniStepModel, List<LureModel>>
    {
		protected override List<LureModel> ConvertStateModelToWindowModel(TutorialMiniStepModel ministep)
		{
            return ministep.AvailableLures.Select(l => Game.PlayerManager.Player.Backpack.GetLure(l)).ToList();
		}

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.lureSelected += OnLureSelected;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.lureSelected -= OnLureSelected;
        }

        private void OnLureSelected(LureModel lureModel)
        {
            Game.LureManager.EquipLure(lureModel.Id, echoStateMachine: true, success: OnLureEquiped, fail: OnFail);
            // The window is told at once, before the equip callback reports success.
            window.NotifyEquiped(lureModel);
        }

        private void OnLureEquiped()
        {
            global::Dallato.Root.GetInstance().BlockInput();
            // FinishState runs after a one-second delay while input stays blocked.
            Timer.AddTask(FinishState, 1f, false);
        }

        private void FinishState()
        {
            Game.EquipmentManager.WaitForEquipment(() =>
            {
                global::Dallato.Root.GetInstance().UnlockInput();
                // Closing first is what makes the mainscreen the current state, which the cast
                // below expects.
                OnBackButtonClicked();
                if (Game.TutorialManager.Tutorial.ChooseFishAfterCastButton)
                {
                    (Game.GameStateMachine.CurrentState as FTUE_MainscreenWindowState).OnCastButtonClicked();
                }
            });
        }

        private void OnFail()
        {

        }
    }
}
