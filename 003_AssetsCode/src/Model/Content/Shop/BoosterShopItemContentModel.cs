/*
 * A shop booster built from its proto. Base shop fields go to ShopItemContentModel, the frame and
 * text colours are parsed from hex strings, and prices are kept as a default plus an override per
 * fishery id. GetPrice returns the override when the fishery has one, else the default.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;
using UnityEngine;

namespace Assets.Code.Model.Content.Shop
{
    /// <summary>A booster sold in the shop, at a price that may differ per fishery.</summary>
    public class BoosterShopItemContentModel : ShopItemContentModel
    {
        private readonly PriceContentModel defaultPrice;
        private readonly Dictionary<string, PriceContentModel> pricePerFishery = new Dictionary<string, PriceContentModel>();

        public BoosterShopItemContentModel(BoosterShopItemProto msg)
            : base(msg.id, msg.translationId, msg.smallIconAssetBundleEntry, msg.largeIconAssetBundleEntry, msg.reward, msg.mostPopular, msg.bestOffer, "")
        {
            BoosterType = msg.boosterType;
            FrameColor = ParseColor(msg.frameColor);
            TextColor = ParseColor(msg.textColor);
            defaultPrice = new PriceContentModel(msg.defaultPrice);
            // Entries fill the map in proto order; a repeated fishery id overwrites the earlier
            // entry, so the last one wins.
            msg.shopItemsForFishery.ForEach(p => pricePerFishery[p.id] = new PriceContentModel(p.priceModel));
        }

        public string BoosterType { get; private set; }
        public Color FrameColor { get; private set; }
        public Color TextColor { get; private set; }

        /// <summary>The fishery's own price, else the default price.</summary>
        public override PriceContentModel GetPrice(string fisheryId)
        {
            PriceContentModel price;
            // A null fisheryId skips the lookup, since Dictionary throws on a null key, and
            // returns the default price.
            return fisheryId != null && pricePerFishery.TryGetValue(fisheryId, out price) ? price : defaultPrice;
        }

        /// <summary>Reads "RRGGBB" or "RRGGBBAA" (with or without '#'); white for anything else.</summary>
        public static Color ParseColor(string hex)
        {
            // A null string becomes empty and all leading '#' characters are removed, so null then
            // fails the length check and gives white.
            hex = (hex ?? "").TrimStart('#');
            uint value;
            // Only 6 or 8 characters are accepted; HexNumber rejects non-hex characters and a "0x"
            // prefix. For example, "#FFF" has 3 characters and gives white.
            if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out value))
                return Color.white;
            if (hex.Length == 6)
                value = (value << 8) | 0xFF;
            // Each byte is taken out and scaled to 0..1: for 0xFF8000FF, r = 1, g = 128/255 ≈
            // 0.502, b = 0 and a = 1.
            return new Color(((value >> 24) & 0xFF) / 255f, ((value >> 16) & 0xFF) / 255f, ((value >> 8) & 0xFF) / 255f, (value & 0xFF) / 255f);
        }
    }
}
