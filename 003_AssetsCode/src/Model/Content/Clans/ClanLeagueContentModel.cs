/*
 * Holds one clan league's id, name, icon and prestige range, and a table of prestige points per
 * final place in a clan event, built from a separate proto.
 */
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Clans
{
    public class ClanLeagueContentModel
    {
        public string Id { get; }
        public MinMaxModel PrestigePointsRange { get; }
        public string Name { get; }
        public AssetBundleEntryModel Icon { get; }
        private readonly Dictionary<int, int> prestigePointsForPlaceInEvent;

        public ClanLeagueContentModel(Proto.Content.ClanLeagueProto msg, Proto.Content.PrestigePointsLeagueProto pointsForPlaces)
        {
            Id = msg.id;
            PrestigePointsRange = new MinMaxModel(msg.min, msg.max);
            Name = msg.name;
            Icon = AssetBundleEntryModel.Create(msg.icon);
            // ToDictionary throws on a duplicate place id.
            prestigePointsForPlaceInEvent = pointsForPlaces.clanEventRankingMap.ToDictionary(r => r.id, r => r.points);
        }

        public int GetPrestigePointsForPlaceInEvent(int place)
        {
            // An unknown place throws KeyNotFoundException; no default is returned.
            return prestigePointsForPlaceInEvent[place];
        }
    }
}
