/*
 * A reward holds one pack. It is built either from a pack proto or from element protos with an id
 * and text id. Both paths go through PackContentModel, which resolves each element through
 * LiveContent.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>A reward of the content: the pack the player gets.</summary>
    public class RewardContentModel
    {
        public RewardContentModel(PackProto msg)
        {
            CurrentPack = new PackContentModel(msg);
        }

        public RewardContentModel(List<PackElementProto> elements, string id, string translationId)
        {
            CurrentPack = new PackContentModel(id, translationId, elements);
        }

        public PackContentModel CurrentPack { get; private set; }
    }
}
