using System.Collections.Generic;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    /// <summary>
    /// How many of the player's achievements are ready to claim, for the notification badges.
    /// </summary>
    public class AchievementManager : AbstractGameManager
    {
        private readonly SimpleAmountNotification readyToClaim = new SimpleAmountNotification(0);

        public IEnumerable<AmountNotification> Achievements
        {
            get { return new AmountNotification[] { readyToClaim }; }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            // A PlayerInfo without achievements only updates other parts of the player.
            if (playerInfo.achievements.Count > 0)
            {
                readyToClaim.Value = playerInfo.achievements.FindAll(a => a.readyToClaim).Count;
            }
        }
    }
}
