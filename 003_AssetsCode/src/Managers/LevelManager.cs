using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Turns the server's level-up messages into level-up messages for the player and tells the
    /// listeners of the new level. A fishery is unlocked by a level up: its message follows the
    /// level's and carries that level's reward.
    /// </summary>
    public class LevelManager : AbstractGameManager
    {
        public event Action<LevelUpModel> levelUp;

        private LevelUpModel lastLevelUp;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<LevelUpMessage>.ResponseAfterPlayerInit(OnLevelUp, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<UnlockedFisheryMessage>.ResponseAfterPlayerInit(
                message => Game.MessagesManager.AddMessage(new FisheryUnlockedMessage(message, lastLevelUp.Reward)), Game.PlayerManager, Game.ConnectionManager);
        }

        private void OnLevelUp(LevelUpMessage message)
        {
            var levelUpModel = lastLevelUp = new LevelUpModel(message, Game.RewardManager.Create(message.reward));
            Game.MessagesManager.AddMessage(levelUpModel);
            if (levelUp != null)
            {
                levelUp(levelUpModel);
            }
        }
    }
}
