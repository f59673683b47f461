/*
 * Describes why the shop was opened and turns that into a ShopEnterRequest. Callers pick a case
 * from the static properties, FromBuffIcon, or the nested FromResourceDeficiency members. Each
 * case builds a private subclass holding the source and any extra data. ToProto sets the source on
 * a new request and then calls the subclass's FillProto to add the resource, buff or shop item
 * fields. The static properties create a fresh instance on each read.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	public abstract class ShopEnterModel
	{
		/// <summary>
		/// Every member here uses the RESOURCE_DEFICENCY source with a different resource.
		/// ToBuyShopItem also carries a shop item id.
		/// </summary>
		public static class FromResourceDeficiency
		{
			public static ShopEnterModel ToRestartFishing => new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.REFILL);

			public static ShopEnterModel ToCreateClan => new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.CREATE_CLAN);

			public static ShopEnterModel ToUpgradeExtendedGear => new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.UPGRADE_EXTENDED_GEAR);

			public static ShopEnterModel ToShufflePerk => new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.SHUFFLE_PERK);

			public static ShopEnterModel ToUpgradeLure => new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.UPGRADE_LURE);

			public static ShopEnterModel ToInstantOpenTimedBooster => new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.INSTANT_BOOSTER);

			public static ShopEnterModel ToBuyShopItem(string shopItemId)
			{
				return new ShopEnterFromShopItemResourcedeficiencyModel(shopItemId);
			}

			public static ShopEnterModel ToRedrawRodProperty => new ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource.RED_RAW_PROPERTY);
		}

		/// <summary>
		/// Used for sources with no extra data. It keeps the empty base FillProto, so its request
		/// carries only the source.
		/// </summary>
		private class SimpleShopEnterModel : ShopEnterModel
		{
			public SimpleShopEnterModel(ShopEnterRequest.EnterSource source)
				: base(source)
			{
			}
		}

		private class ShopEnterFromBuffIconModel : ShopEnterModel
		{
			private BuffModel buffModel;

			private bool inDuel;

			public ShopEnterFromBuffIconModel(BuffModel buffModel, bool inDuel)
				: base(ShopEnterRequest.EnterSource.BUFF_ICON)
			{
				this.buffModel = buffModel;
				this.inDuel = inDuel;
			}

			protected override void FillProto(ShopEnterRequest proto)
			{
				// The buff id is read when the request is built, not at construction, so buffModel
				// must still be non-null then.
				proto.buffId = buffModel.Id;
				proto.inDuel = inDuel;
			}
		}

		private class ShopEnterFromResourceDeficiencyModel : ShopEnterModel
		{
			private ShopEnterRequest.Resource resource;

			public ShopEnterFromResourceDeficiencyModel(ShopEnterRequest.Resource resource)
				: base(ShopEnterRequest.EnterSource.RESOURCE_DEFICENCY)
			{
				this.resource = resource;
			}

			protected override void FillProto(ShopEnterRequest proto)
			{
				proto.resource = resource;
			}
		}

		/// <summary>
		/// The resource is fixed to SHOP_ITEM, and FillProto adds the given id. A request from
		/// ToBuyShopItem therefore carries the deficiency source, the SHOP_ITEM resource and the
		/// shop item id.
		/// </summary>
		private class ShopEnterFromShopItemResourcedeficiencyModel : ShopEnterFromResourceDeficiencyModel
		{
			private string shopItemId;

			public ShopEnterFromShopItemResourcedeficiencyModel(string shopItemId)
				: base(ShopEnterRequest.Resource.SHOP_ITEM)
			{
				this.shopItemId = shopItemId;
			}

			protected override void FillProto(ShopEnterRequest proto)
			{
				// Calling the base first is what sets resource. Without it, the request would
				// carry the id but no resource.
				base.FillProto(proto);
				proto.shopItemId = shopItemId;
			}
		}

		private ShopEnterRequest.EnterSource source;

		public static ShopEnterModel FromSC => new SimpleShopEnterModel(ShopEnterRequest.EnterSource.SC);

		public static ShopEnterModel FromHC => new SimpleShopEnterModel(ShopEnterRequest.EnterSource.HC);

		public static ShopEnterModel FromMainscreenButton => new SimpleShopEnterModel(ShopEnterRequest.EnterSource.MAINSCREEN_BUTTON);

		public static ShopEnterModel FromEventGoal => new SimpleShopEnterModel(ShopEnterRequest.EnterSource.EVENT_GOAL);

		protected ShopEnterModel(ShopEnterRequest.EnterSource source)
		{
			this.source = source;
		}

		public static ShopEnterModel FromBuffIcon(BuffModel buffModel, bool inDuel)
		{
			return new ShopEnterFromBuffIconModel(buffModel, inDuel);
		}

		public ShopEnterRequest ToProto()
		{
			ShopEnterRequest shopEnterRequest = new ShopEnterRequest();
			shopEnterRequest.source = source;
			// The source is set before subclass fields are added, and no subclass overwrites it.
			FillProto(shopEnterRequest);
			return shopEnterRequest;
		}

		protected virtual void FillProto(ShopEnterRequest proto)
		{
		}
	}
}
