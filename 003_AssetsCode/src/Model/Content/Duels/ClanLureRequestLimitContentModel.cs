using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Duels
{
    /// <summary>How many cards of a lure rarity a clan member of the league may ask for.</summary>
    public class ClanLureRequestLimitContentModel
    {
        public ClanLureRequestLimitContentModel(ClanLureRequestLimitsPerRarityProto msg)
        {
            Rarity = (LureRarity)((int)msg.id + 1);
            RequestAmount = msg.requestAmount;
            OneTimeLimit = msg.oneTimeLimit;
        }

        public LureRarity Rarity { get; private set; }
        public int RequestAmount { get; private set; }
        public int OneTimeLimit { get; private set; }
    }
}
