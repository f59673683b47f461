/*
 * One ranking row built from one of three sources. The first is a world record with a place
 * computed by the caller. The second is a per-fish entry that carries its own place plus the
 * player's rod and perks. The third is the local player's own stats, with IsMe set. Only the
 * per-fish constructor sets Rod and Perks, so they stay null otherwise.
 */
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;

namespace Assets.Code.Model.Ranking {
    public class FishRankingEntryModel {
        public FishRankingEntryModel(WorldFishRecordEntry proto, int place) {
            Fish = new CaughtFishModel(proto.worldRecord);
            Player = new PlayerProfileModel(proto.worldRecord.player);
            Place = place;
            IsMe = false;
        }

        public FishRankingEntryModel(WorldFishRankingEntry proto, string fishId) {
            Fish = new CaughtFishModel(proto.fish, fishId);
            Player = new PlayerProfileModel(proto.playerInfo);
            Place = proto.place;
            IsMe = false;
            // Player is assigned first because the rod is built with Player.Level.
            Rod = RodModel.CreateFromRodInfo(proto.gearInfo.rod, true, Player.Level);
            Perks = BasePerkModel.CreateFromSimpleExtendedGearInfo(proto.gearInfo);
        }

        public FishRankingEntryModel(CaughtFishStats proto, string fishId, PlayerProfileModel player, int place) {
            Fish = new CaughtFishModel(proto, fishId);
            Player = player;
            Place = place;
            IsMe = true;
        }

        public CaughtFishModel Fish { get; }
        public PlayerProfileModel Player { get; }
        public int Place { get; }
        public bool IsMe { get; }
        public RodModel Rod { get; }
        public List<BasePerkModel> Perks { get; }
    }
}
