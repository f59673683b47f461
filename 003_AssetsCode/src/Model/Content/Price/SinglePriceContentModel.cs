using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ResourceType = Assets.Code.Enums.ResourceType;

namespace Assets.Code.Model.Content.Price
{
    /// <summary>
    /// One way to pay: an amount (Price) of one resource. An absent price message gives a free
    /// price of 0 hard currency; a price the server sends (SinglePrice) is in hard currency.
    /// </summary>
    public class SinglePriceContentModel
    {
        public SinglePriceContentModel(ResourceType resourceType, int price)
            : this(null, resourceType, price)
        {
        }

        public SinglePriceContentModel(SinglePriceModelProto msg)
            : this(msg == null ? null : msg.id, msg == null ? ResourceType.HARD_CURRENCY : (ResourceType)(int)msg.resource, msg == null ? 0 : msg.price)
        {
        }

        public SinglePriceContentModel(SinglePrice msg)
            : this(null, ResourceType.HARD_CURRENCY, msg == null ? 0 : msg.price)
        {
        }

        private SinglePriceContentModel(string id, ResourceType resourceType, int price)
        {
            Id = id;
            ResourceType = resourceType;
            Price = price;
        }

        public string Id { get; private set; }
        public ResourceType ResourceType { get; private set; }
        public int Price { get; private set; }
    }
}
