/*
 * Presents a rewarded-ad content model as a shop item. Identity, pack, icon and order come from
 * the ad model, while Price is null, PriceText is empty, and the item is always buyable and
 * flagged as an ad. Register and Unregister ignore their listeners. UpdateCount follows Unity's
 * frame counter rather than counting changes.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using UnityEngine;

namespace Assets.Code.Model
{
	public class RewardedAdShopItemModel : IShopItem, UpdatableModel
	{
		private ShopPackAdRewardedContentModel adModel;

		private ShopItemType shopItemType;

		public RewardedAdShopItemModel(ShopPackAdRewardedContentModel adModel)
		{
			this.adModel = adModel;
		}

		public string Id => adModel.Id;

		public string TranslationId => adModel.TranslationId;

		public void SetupLastFishery(FisheryModel lastFishery)
		{
		}

		public void Register(Action listener)
		{
		}

		public void Unregister(Action listener)
		{
		}

		public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
		{
		}

		public PriceContentModel Price => null;

		/// <summary>
		/// A new default price object is built on every read.
		/// </summary>
		public SinglePriceContentModel DefaultPrice => new SinglePriceContentModel(new SinglePrice());

		public string ShopCategoryLabelTranslationId
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		public ShopItemType ShopItemType => adModel.ShopItemType;

		public PackContentModel Pack => adModel.Reward.CurrentPack;

		public string PriceText => "";

		public AssetBundleEntryModel LargeIcon => adModel.LargeIcon;

		/// <summary>
		/// Reads through Pack, so the ad's reward must have a current pack with a first element.
		/// </summary>
		public MinMaxModel ElementsAmount => Pack.FirstPackElement.Amount;

		public int Order => adModel.ShopOrder;

		public bool BestOffer => false;

		public bool MostPopular => false;

		public bool IsBuyable => true;

		public ShopPackAdRewardedContentModel Ad => adModel;

		public virtual bool IsAd => true;

		/// <summary>
		/// Time.frameCount increases every rendered frame, so this value changes each frame.
		/// </summary>
		public int UpdateCount => Time.frameCount;

		public LockFeatureModel LockFeatureModel => null;

		public string LockId => null;
	}
}
