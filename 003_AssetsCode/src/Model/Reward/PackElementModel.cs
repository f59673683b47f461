/*
 * One element of a reward pack, made of its content and an amount. Elements sort by their
 * content's own ordering and ignore the amount. Comparing with anything other than a
 * PackElementModel, null included, throws ArgumentException.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Item;
using System;

namespace Assets.Code.Model.Reward {
    public class PackElementModel : ModelContentItemModel<PackElementContentModel>, IComparable {
        public PackElementModel(PackElementContentModel contentModel, int amount) : base(contentModel) {
            Amount = amount;
        }

        public int CompareTo(object other) {
            if (other is PackElementModel) {
                return contentItem.CompareTo((other as PackElementModel).contentItem);
            }
            throw new ArgumentException("Object is not a RewardElementModel");
        }

        public PackElementType Type { get { return contentItem.Type; } }

        public PackElementContentModel ContentModel { get { return contentItem; } }
    }
}
