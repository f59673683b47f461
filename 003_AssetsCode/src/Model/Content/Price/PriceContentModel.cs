using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Price
{
    /// <summary>
    /// What something costs: the default price and, when the content gives a second one, an
    /// alternative price the player may pay instead (e.g. hard currency instead of soft).
    /// </summary>
    public class PriceContentModel
    {
        private readonly List<SinglePriceContentModel> prices;

        public PriceContentModel(PriceModelProto msg)
        {
            prices = msg == null ? new List<SinglePriceContentModel>() : msg.prices.ConvertAll(p => new SinglePriceContentModel(p));
        }

        public PriceContentModel(Proto.Price msg)
        {
            prices = msg == null ? new List<SinglePriceContentModel>() : msg.prices.ConvertAll(p => new SinglePriceContentModel(p));
        }

        public PriceContentModel(SinglePriceContentModel price)
        {
            prices = new List<SinglePriceContentModel> { price };
        }

        /// <summary>The first price; a free price when the content gives none.</summary>
        public SinglePriceContentModel DefaultPrice
        {
            get { return prices.Count > 0 ? prices[0] : new SinglePriceContentModel((SinglePriceModelProto)null); }
        }

        public bool HasAlternativePrice { get { return prices.Count > 1; } }

        /// <summary>The second price, or null when there is none.</summary>
        public SinglePriceContentModel AlternativePrice { get { return HasAlternativePrice ? prices[1] : null; } }
    }
}
