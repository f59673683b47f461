/*
 * Wraps a booster as a pack element, copying its id, text id, icons and asset model into the base,
 * and keeps the booster itself.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Booster;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>A booster (or a timed booster) given by a pack.</summary>
    public class BoosterPackElementContentModel : PackElementContentModel
    {
        /// <summary>
        /// The type is passed in, so this one class serves both BOOSTER and TIMED_BOOSTER elements.
        /// </summary>
        public BoosterPackElementContentModel(PackElementType type, AbstractBoosterContentModel booster)
            : base(type, booster.Id, booster.TranslationId, booster.SmallIcon, booster.LargeIcon, booster.AssetModel)
        {
            Booster = booster;
        }

        public AbstractBoosterContentModel Booster { get; private set; }
    }
}
