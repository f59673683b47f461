/*
 * Stores one recorded catch from a FishInstance message, resolving fish and size category through
 * LiveContent and setting each field through UpdateValue between Lock() and Unlock().
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FishRecordModel : BaseUpdatableModel
    {
        private FishContentModel fish;
        private int points;
        private FishSizeCategoryContentModel fishSize;
        private float weight;

        public void Update(FishInstance msg)
        {
            Lock();
            // The message holds only ids, so fish and size are looked up in live content.
            UpdateValue(ref fish, LiveContent.GetFish(msg.fishId));
            UpdateValue(ref points, msg.stats.points);
            UpdateValue(ref fishSize, LiveContent.GetFishSizeCategory(msg.stats.fishSizeId));
            UpdateValue(ref weight, msg.stats.weight);
            Unlock();
        }

        public FishContentModel Fish
        {
            get { return fish; }
        }

        public int Points
        {
            get { return points; }
        }

        public FishSizeCategoryContentModel FishSize
        {
            get { return fishSize; }
        }

        public float Weight
        {
            get { return weight; }
        }
    }
}
