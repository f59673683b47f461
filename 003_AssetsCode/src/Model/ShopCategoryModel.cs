/*
 * One shop category that holds its items in a dictionary keyed by id and in a list sorted by
 * Order. Items come from the category content, plus every rewarded-ad reward whose ShopItemType
 * matches the category. Update, Add and Remove change the dictionary, and AfterListChange then
 * rebuilds the sorted list and puts the category's label on its first item.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.Utils.Shop;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Assets.Code.Managers.LockFeature;

namespace Assets.Code.Model
{
    public class ShopCategoryModel : TranslatableContentItemModel<ShopCategoryContentModel>
    {
        private Dictionary<string, IShopItem> shopItems;
        private List<IShopItem> shopItemsList;

        public ShopCategoryModel(ShopCategoryContentModel shopCategoryContentModel, BackpackModel backpack, 
            IEnumerable<ShopPackAdRewardedContentModel> allShopRewards) : base(shopCategoryContentModel)
        {
            Setup(shopCategoryContentModel.ShopItems.Select(shopItem => ShopHelper.CreateItem(shopItem, backpack)).ToList(), allShopRewards);
        }

        public void Setup(List<IShopItem> shopItems, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards)
        {
            // ToDictionary and the Add below throw on a repeated id, so ids must be unique across
            // the content items and ad rewards of this category.
            this.shopItems = shopItems.ToDictionary(e => e.Id, e => e);

            foreach (var shopPackAdReward in allShopRewards.Where(r => r.ShopItemType == ShopItemType).Select(s => new RewardedAdShopItemModel(s)))
            {
                this.shopItems.Add(shopPackAdReward.Id, shopPackAdReward);
            }

            AfterListChange();
        }

        private void AfterListChange()
        {
            shopItemsList = shopItems.Values.ToList();

            // sortedItems is the same list instance, so this sort already orders shopItemsList.
            var sortedItems = shopItemsList;
            sortedItems.Sort((a, b) => a.Order - b.Order);

            if (sortedItems.Count > 0)
            {
                // Only an item with the lowest Order is given the category's TranslationId as its
                // label.
                sortedItems[0].ShopCategoryLabelTranslationId = TranslationId;
            }

            shopItemsList.Sort((i1, i2) => i1.Order.CompareTo(i2.Order));
        }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
            shopItemsList.ForEach(shopItem => shopItem.SetupLastFishery(lastFishery));
        }

        public IShopItem GetShopItem(string id)
        {
            // Linear search over the sorted list; returns null when no item has this id.
            return ShopItems.FirstOrDefault(item => item.Id == id);
        }

        public ICollection<IShopItem> ShopItems { get { return shopItemsList; } }
        public ShopItemType ShopItemType
        {
            get { return contentItem.ShopItemType; }
        }

        public int Order
        {
            get { return contentItem.Order; }
        }

        public bool Visible
        {
            get { return contentItem.Visible; }
        }

        internal void Update(List<IShopItem> list)
        {
            // Entries with a known id are replaced and new ids are added, so Update and Add behave
            // the same.
            list.ForEach(e => shopItems[e.Id] = e);

            AfterListChange();
        }

        internal void Add(List<IShopItem> list)
        {
            list.ForEach(e => shopItems[e.Id] = e);

            AfterListChange();
        }

        internal void Remove(List<IShopItem> itemsToRemove)
        {
            // Ids that are not present are ignored, since Dictionary.Remove just returns false.
            itemsToRemove.ForEach(i => shopItems.Remove(i.Id));

            AfterListChange();
        }

        public string ToString(char separator)
        {
            var sb = new StringBuilder();
            if (shopItemsList.Count > 0)
            {
                // Writes a separator after every id except the last: ids a, b and c with ',' give
                // "a,b,c", and an empty category gives an empty string.
                for (int i = 0; i < shopItemsList.Count - 1; i++)
                {
                    sb.Append(shopItemsList[i].Id);
                    sb.Append(separator);
                }

                sb.Append(shopItemsList.Last().Id);
            }

            return sb.ToString();
        }
    }
}
