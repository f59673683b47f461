/*
 * On resume, this opens RodoWindowState with true when the Rodo manager needs a claim, and
 * otherwise moves on to the claimable rewards check. Both paths go through
 * ChangeStateAndRemoveMeFromHistory.
 */
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CheckForRodoState : GameState
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();

            if (Game.RodoManager.NeedRodoClaim)
            {
                ChangeStateAndRemoveMeFromHistory<RodoWindowState>().Setup( true);
            }
            else
            { 
                ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();    
            }
        }
    }
}
