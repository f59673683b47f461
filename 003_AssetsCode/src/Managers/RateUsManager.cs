using Assets.Code.Managers.Network;
using Assets.Code.Model.Messages;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Queues the server's request to rate the game as a message for the player.
    /// </summary>
    public class RateUsManager : AbstractGameManager
    {
        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<Model.Proto.RateUsMessage>.ResponseAfterPlayerInit(
                message => Game.MessagesManager.AddMessage(new RateUsMessage(message)), Game.PlayerManager, Game.ConnectionManager);
        }
    }
}
