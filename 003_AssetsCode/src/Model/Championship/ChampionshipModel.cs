using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Championship
{
    /// <summary>
    /// A championship (the current or the previous one): its ranking, with the player's row put
    /// in at the player's place, the fish that count with the player's best catch of each, and
    /// the rewards by place.
    /// </summary>
    public class ChampionshipModel
    {
        private ChampionshipModel()
        {
        }

        /// <summary>Null when the server sent no such championship.</summary>
        public static ChampionshipModel Create(PlayerProfileModel player, ChampionshipRanking ranking, ChampionshipStatus status, VisibleFishModel visibleFish, List<BasePerkModel> perks, BackpackModel backpack, RodModel bestRod)
        {
            if (ranking == null)
            {
                return null;
            }
            ChampionshipModel model = new ChampionshipModel();
            model.Id = ranking.id;
            model.CurrentStatus = status;
            model.MyPlace = ranking.myPlace;
            model.Score = ranking.score;
            // The server's copy of the player's row is replaced by one with the player's own
            // profile and gear.
            model.Ranking = ranking.ranking.Where(e => e.playerInfo == null || e.playerInfo.id != player.Id)
                .Select(e => new ChampionshipRankingEntryModel(e))
                .ToList();
            if (ranking.myPlace > 0)
            {
                model.Ranking.Add(new ChampionshipRankingEntryModel(ranking.myPlace, player, ranking.score, bestRod, perks));
            }
            model.Ranking = model.Ranking.OrderBy(e => e.Place).ToList();
            model.MyFish = ranking.fish.Select(id => new ChampionshipFishModel(LiveContent.GetFish(id), ranking.myFish.FirstOrDefault(f => f.id == id), visibleFish, backpack)).ToList();
            ChampionshipRewardsContentModel rewards = LiveContent.GetChampionshipRewards(ranking.rewardsId);
            model.Rewards = rewards == null ? new List<ChampionshipRewardContentModel>() : rewards.Rewards.ToList();
            return model;
        }

        public string Id { get; private set; }

        public ChampionshipStatus CurrentStatus { get; private set; }

        public int MyPlace { get; private set; }

        public int Score { get; private set; }

        public List<ChampionshipRankingEntryModel> Ranking { get; private set; }

        public List<ChampionshipFishModel> MyFish { get; private set; }

        public List<ChampionshipRewardContentModel> Rewards { get; private set; }
    }
}
