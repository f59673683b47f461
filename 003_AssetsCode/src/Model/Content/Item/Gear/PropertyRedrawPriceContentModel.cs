/*
 * Wraps a property redraw proto: the id is copied and the in-game price becomes a
 * PriceContentModel, which RodPropertyContentModel takes as its RedrawPrice.
 */
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
    /// <summary>The price of redrawing the value of a rod property.</summary>
    public class PropertyRedrawPriceContentModel
    {
        public PropertyRedrawPriceContentModel(PropertyRedrawPriceProto msg)
        {
            Id = msg.id;
            Price = new PriceContentModel(msg.inGamePrice);
        }

        public string Id { get; private set; }
        public PriceContentModel Price { get; private set; }
    }
}
