/*
 * Builds a read-only view of the clan rules from the clan settings message and the clan chest
 * messages, all taken once in the constructor: member, prestige and wall message limits, name and
 * description length ranges, trophy thresholds, the founding price and the chest levels.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
    /// <summary>The rules of clans: sizes and lengths, the price of founding one and the clan chest's levels.</summary>
    public class ClanSettingsContentModel
    {
        public ClanSettingsContentModel(ClanSettingsProto msg, List<ClanChestProto> chests)
        {
            MaxClanSize = msg.clanSize;
            MaxPrestigePoints = msg.clanSearchMaxPrestigePoints;
            MaxChatMessageLength = msg.maxWallMessageLength;
            // Each length range stays null when the message lacks it, so readers must check before
            // using it.
            ClanNameLength = msg.clanNameLength == null ? null : new MinMaxModel(msg.clanNameLength);
            ClanDescriptionLength = msg.clanDescriptionLength == null ? null : new MinMaxModel(msg.clanDescriptionLength);
            RequiredTrophiesThreshold = msg.clanRequiredThropiesThresholds;
            // A missing price gives an empty price list, whose DefaultPrice is a free price of 0
            // hard currency.
            CreatePrice = new PriceContentModel(msg.createPrice);
            // The chest's levels by their required crowns, which add up from level to level.
            Chests = chests.Select(c => new ClanChestSettingsContentModel(c)).OrderBy(c => c.RequiredHooks).ToList();
        }

        public int MaxClanSize { get; private set; }
        public int MaxPrestigePoints { get; private set; }
        public int MaxChatMessageLength { get; private set; }
        public MinMaxModel ClanNameLength { get; private set; }
        public MinMaxModel ClanDescriptionLength { get; private set; }
        public List<int> RequiredTrophiesThreshold { get; private set; }
        public PriceContentModel CreatePrice { get; private set; }
        public List<ClanChestSettingsContentModel> Chests { get; private set; }
    }
}
