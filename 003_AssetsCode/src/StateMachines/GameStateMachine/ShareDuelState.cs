using Assets.Code.Model.Duels;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Posting a duel result on the clan wall; the window posts and closes itself.
    /// </summary>
    public class ShareDuelState : WindowState<ShareDuelState, ShareDuelWindow, DuelModel>
    {
    }
}
