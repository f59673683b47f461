using Assets.Code.Enums;
using System;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>
    /// Something a pack can hold (a lure, a buff, a booster, a resource, ...), shown with the
    /// icons of the thing it gives. Elements sort by type, then by id.
    /// </summary>
    public class PackElementContentModel : ModelItemContentModel, IComparable<PackElementContentModel>
    {
        public PackElementContentModel(PackElementType type, string id, string translationId,
            AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon, AssetBundleEntryModel assetModel)
            : base(id, translationId, smallIcon, largeIcon, assetModel)
        {
            Type = type;
        }

        public PackElementType Type { get; private set; }

        /// <summary>The icon a pack shows for this element.</summary>
        public AssetBundleEntryModel PackIcon { get { return LargeIcon ?? SmallIcon; } }

        public int CompareTo(PackElementContentModel other)
        {
            if (other == null) return 1;
            int byType = Type.CompareTo(other.Type);
            return byType != 0 ? byType : string.CompareOrdinal(Id, other.Id);
        }
    }
}
