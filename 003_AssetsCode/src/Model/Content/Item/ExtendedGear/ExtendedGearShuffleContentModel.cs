using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.ExtendedGear
{
    /// <summary>A way to redraw a gear's perks: its price, whether it is free while no perk is set.</summary>
    public class ExtendedGearShuffleContentModel
    {
        public ExtendedGearShuffleContentModel(ExtendedGearShuffleProto msg)
        {
            Id = msg.id;
            Amount = msg.amount;
            FreeIfEmpty = msg.freeIfEmpty;
            ShufflePrice = new PriceContentModel(msg.price);
        }

        public string Id { get; private set; }
        public int Amount { get; private set; }
        public bool FreeIfEmpty { get; private set; }
        public PriceContentModel ShufflePrice { get; private set; }
    }
}
