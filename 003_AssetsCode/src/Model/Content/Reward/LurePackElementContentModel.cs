using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Lure;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>Cards of a lure given by a pack, shown with the lure's first level icons.</summary>
    public class LurePackElementContentModel : PackElementContentModel
    {
        public LurePackElementContentModel(LureContentModel lure)
            : base(PackElementType.LURE, lure.Id, lure.TranslationId, lure.SmallIcon, lure.LargeIcon, lure.AssetModel)
        {
            Lure = lure;
        }

        public LureContentModel Lure { get; private set; }
    }
}
