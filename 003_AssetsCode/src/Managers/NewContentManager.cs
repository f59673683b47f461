using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Tells the player, with a message, that the server has new content, which a restart loads;
    /// the message says whether the restart is forced.
    /// </summary>
    public class NewContentManager : AbstractGameManager
    {
        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<NewContentNotificationMessage>.ResponseAfterPlayerInit(
                message => Game.MessagesManager.AddMessage(new NewContentMessage(message.isRestartForced)), Game.PlayerManager, Game.ConnectionManager);
        }
    }
}
