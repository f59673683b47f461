/*
 * Defines a protobuf-net message for one shop entry: item and pack ids, a purchase limit with a
 * bought count, an optional Price, a display order and a content amount. Every field except price
 * is marked required, so protobuf-net writes those even when they hold 0.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItem")]
	public partial class ShopItem : global::ProtoBuf.IExtensible
	{
		public ShopItem() {}
		
		private string _itemId;
		/// <summary>
		/// A new ShopItem holds null in both id strings until they are assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string itemId { get { return _itemId; } set { _itemId = value; } }
		
		private string _packId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"packId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string packId { get { return _packId; } set { _packId = value; } }
		
		private int _purchasedLimit;
		/// <summary>
		/// TwosComplement is plain varint encoding, so a negative value takes ten bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"purchasedLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int purchasedLimit { get { return _purchasedLimit; } set { _purchasedLimit = value; } }
		
		private int _alreadyBoughtAmount;
		/// <summary>
		/// Stored independently of purchasedLimit; this class enforces no relation between the two
		/// numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"alreadyBoughtAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int alreadyBoughtAmount { get { return _alreadyBoughtAmount; } set { _alreadyBoughtAmount = value; } }
		
		private global::Assets.Code.Model.Proto.Price _price;
		/// <summary>
		/// The only optional field, a nested Price message that stays null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.Price price { get { return _price; } set { _price = value; } }
		
		private int _order;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int order { get { return _order; } set { _order = value; } }
		
		private int _contentAmount;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"contentAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int contentAmount { get { return _contentAmount; } set { _contentAmount = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
