/*
 * Pairs a pack element with the range of how many it gives. When built from a proto, it maps the
 * proto's element type to PackElementType and asks LiveContent for the element with that type and
 * id. An absent amount means exactly one, as the range 1 to 1.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>One element of a pack with the amount (a range) it gives.</summary>
    public class PackAmountElementContentModel
    {
        public PackAmountElementContentModel(PackElementContentModel pack, MinMaxModel amount)
        {
            Pack = pack;
            Amount = amount;
        }

        /// <summary>
        /// Chains to the first constructor; the element lookup and the amount default are both
        /// worked out before that constructor runs.
        /// </summary>
        public PackAmountElementContentModel(PackElementProto msg)
            : this(LiveContent.GetPackElement(ToPackElementType(msg.packElementType), msg.id),
                   msg.amount == null ? new MinMaxModel(1, 1) : new MinMaxModel(msg.amount))
        {
        }

        public PackElementContentModel Pack { get; private set; }
        public MinMaxModel Amount { get; private set; }

        /// <summary>
        /// Guards against a null Pack, giving a null id instead of throwing.
        /// </summary>
        public string TranslationId { get { return Pack == null ? null : Pack.TranslationId; } }

        /// <summary>
        /// Maps each listed proto type to the game's type. Any value not listed here falls to
        /// RESOURCE, so a proto type without a case is treated as a resource.
        /// </summary>
        public static PackElementType ToPackElementType(PackElementTypeEnumProto type)
        {
            switch (type)
            {
                case PackElementTypeEnumProto.GEAR_PE: return PackElementType.GEAR;
                case PackElementTypeEnumProto.LURE_PE: return PackElementType.LURE;
                case PackElementTypeEnumProto.BUFF_PE: return PackElementType.BUFF;
                case PackElementTypeEnumProto.BOOSTER_PE: return PackElementType.BOOSTER;
                case PackElementTypeEnumProto.TIMED_BOOSTER_PE: return PackElementType.TIMED_BOOSTER;
                case PackElementTypeEnumProto.RANDOM_LURES_PE: return PackElementType.RANDOM_LURES;
                case PackElementTypeEnumProto.PREMIUM_GEAR_PE: return PackElementType.PREMIUM_GEAR;
                case PackElementTypeEnumProto.ROD_PE: return PackElementType.ROD;
                default: return PackElementType.RESOURCE;
            }
        }
    }
}
