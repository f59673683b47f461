/*
 * Builds a ranking row in one of two ways: from a server ranking entry, or from values the caller
 * already holds, which marks the row as the player's own.
 */
using System.Collections.Generic;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Championship
{
    /// <summary>
    /// A row of a championship ranking: place, player, score and the gear used. The player's own
    /// row shows the player's own profile, best rod and perks.
    /// </summary>
    public class ChampionshipRankingEntryModel
    {
        public ChampionshipRankingEntryModel(ChampionshipRankingEntry proto)
        {
            Place = proto.place;
            Player = new PlayerProfileModel(proto.playerInfo);
            Score = proto.points;
            // Without extended gear info, Rod and Perks stay null, so anything that reads them
            // must allow for null.
            if (proto.extendedGearInfo != null)
            {
                // The rod is created at the level of the row's player, taken from the profile
                // built just above.
                Rod = RodModel.CreateFromRodInfo(proto.extendedGearInfo.rod, true, Player.Level);
                Perks = BasePerkModel.CreateFromSimpleExtendedGearInfo(proto.extendedGearInfo);
            }
        }

        public ChampionshipRankingEntryModel(int place, PlayerProfileModel player, int score, RodModel rod, List<BasePerkModel> perks)
        {
            Place = place;
            Player = player;
            Score = score;
            Rod = rod;
            Perks = perks;
            // Only this constructor sets IsMe, so rows built from a server entry keep it false.
            IsMe = true;
        }

        public int Place { get; private set; }

        public PlayerProfileModel Player { get; private set; }

        public int Score { get; private set; }

        public RodModel Rod { get; private set; }

        public List<BasePerkModel> Perks { get; private set; }

        public bool IsMe { get; private set; }
    }
}
