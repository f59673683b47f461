using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The player's achievements, one for each of the content's, in its order: the player's info
    /// gives each its level and claim state, and the progress of its current level's quest, in
    /// the same order. Each counts for the notification badges while ready to claim.
    /// </summary>
    public class AchievementManager : AbstractGameManager
    {
        private readonly List<AchievementModel> achievements = new List<AchievementModel>();

        public IEnumerable<AchievementModel> Achievements
        {
            get { return achievements; }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            var quests = LiveContent.AllAchievements
                .SelectMany(a => Enumerable.Range(0, a.AchievementLevelCount).Select(a.GetAchievementLevel))
                .Select(l => l.Quest).Distinct().ToDictionary(q => q.Id, q => new AchievementQuestModel(q));
            achievements.Clear();
            achievements.AddRange(LiveContent.AllAchievements.Select(a => new AchievementModel(quests, a)));
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            // A PlayerInfo without achievements only updates other parts of the player.
            for (int i = 0; i < playerInfo.achievements.Count && i < achievements.Count; i++)
            {
                achievements[i].Update(playerInfo.achievements[i]);
                if (i < playerInfo.achievementQuest.Count)
                {
                    achievements[i].CurrentLevelModel.AchievementQuest.Update(playerInfo.achievementQuest[i]);
                }
            }
        }
    }
}
