using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Turns the server's level-up messages into level-up messages for the player and tells the
    /// listeners of the new level.
    /// </summary>
    public class LevelManager : AbstractGameManager
    {
        public event Action<LevelUpModel> levelUp;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<LevelUpMessage>.ResponseAfterPlayerInit(OnLevelUp, Game.PlayerManager, Game.ConnectionManager);
        }

        private void OnLevelUp(LevelUpMessage message)
        {
            var levelUpModel = new LevelUpModel(message, Game.RewardManager.Create(message.reward));
            Game.MessagesManager.AddMessage(levelUpModel);
            if (levelUp != null)
            {
                levelUp(levelUpModel);
            }
        }
    }
}
