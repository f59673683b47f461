/*
 * Abstract base for shop offers. It stores an id and a shop prefab path, and leaves the reward,
 * value multiplier, in-app or in-game price and shop title to each subclass.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using UnityEngine;
using Assets.Code.Model.Content.Price;

namespace Assets.Code.Model.Content
{
    public abstract class BaseOfferContentModel : BaseUpdatableModel
    {
        public string Id { get; private set; }
        public string ShopPrefabPath { get; private set; }

        public abstract RewardContentModel Reward { get; }
        public abstract OfferValueMultiplier ValueMultiplier { get; }
        public abstract InAppPriceModel InAppPrice { get; }
        public abstract bool UseInAppPrice { get; }
        public abstract PriceContentModel Price { get; }
        public abstract string ShopTitle { get; }

        /// <summary>
        /// Subclass constructors must call this to fill Id and ShopPrefabPath; until they do, both
        /// are null.
        /// </summary>
        protected void Setup(string id, string prefabPath)
        {
            Id = id;
            ShopPrefabPath = prefabPath;
        }
    }
}
