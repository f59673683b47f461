/*
 * Keeps a shop category's additional items in step with server group messages. For each item in a
 * message, it finds an existing entry by ItemId and refreshes it, or creates one through the
 * subclass's createNew. After all groups are handled, entries whose card time has passed are
 * dropped. New entries push the whole list to the base category, and expired ones are removed from
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Shop
{
	public abstract class AdditionalItemShopCategoryModel<T, E> : ShopCategoryModel where T : AdditionalShopItem<E> where E : IconItemContentModel
	{
		private List<T> items = new List<T>();

		protected BackpackModel backpack;

		public AdditionalItemShopCategoryModel(ShopCategoryContentModel contentItem, BackpackModel backpack, IEnumerable<ShopPackAdRewardedContentModel> allShopRewards)
			: base(contentItem, backpack, allShopRewards)
		{
			this.backpack = backpack;
		}

		internal bool UpdateAndCheckForNew(List<ShopAdditionalItemsGroupMessage> msg)
		{
			bool changed = false;
			foreach (ShopAdditionalItemsGroupMessage item in msg)
			{
				changed |= UpdateAndCheckForNew(item);
			}
			// Returns true if any group added an entry or if any expired entry was removed.
			return changed |= RemoveOld();
		}

		private bool RemoveOld()
		{
			// Matches are copied into a separate list first, so items is not modified while the
			// query enumerates it. An entry expires when its timestamp is at or before the current
			// timer value.
			List<T> list = items.Where((T item) => item.NextCardsTimestamp <= Timer.TimeFromStart).ToList();
			list.ForEach(delegate(T i)
			{
				items.Remove(i);
			});
			Remove(list.ConvertAll((T i) => (IShopItem)i));
			return list.Count > 0;
		}

		internal bool UpdateAndCheckForNew(ShopAdditionalItemsGroupMessage msg)
		{
			bool added = false;
			foreach (ShopItem item in msg.items)
			{
				T val = items.Find((T l) => l.ItemId == item.itemId);
				if (val == null)
				{
					// Expiry is the group lifetime added to the current timer. For example, a
					// lifetime of 60 at time 100 expires at 160.
					val = createNew(item, msg.lifetime + Timer.TimeFromStart);
					added = true;
					items.Add(val);
				}
				else
				{
					// An existing entry also gets its expiry reset from this message, so items
					// that keep arriving do not expire.
					val.Update(item, msg.lifetime + Timer.TimeFromStart);
				}
			}
			if (added)
			{
				// The full list goes to the base Update only when something was added. Refreshed
				// entries signal through their own setters instead.
				Update(items.Select((T l) => (IShopItem)l).ToList());
			}
			return added;
		}

		protected abstract T createNew(ShopItem shopItem, float nextCardsTimestamp);
	}
}
