/*
 * Protobuf-net description of one reward item: a required Type, a string id and an unsigned
 * amount.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemReward")]
	public partial class ItemReward : global::ProtoBuf.IExtensible
	{
		public ItemReward() {}
		
		private global::Assets.Code.Model.Proto.ItemReward.Type _type;
		/// <summary>
		/// Written as the enum's integer; a fresh instance holds 0, which no Type member uses.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ItemReward.Type type { get { return _type; } set { _type = value; } }
		
		private string _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// Unsigned varint from 0 to 4294967295; a zero amount is still written because the field
		/// is required.
		/// </summary>
		private uint _amount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amount { get { return _amount; } set { _amount = value; } }
		
		/// <summary>
		/// Wire numbers come from the ProtoEnum values, 1 to 4, with UNKNOWN set to 4 rather than
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
			[global::ProtoBuf.ProtoEnum(Name=@"CLAN_ITEM", Value=1)]
			CLAN_ITEM = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"COMMON_ITEM", Value=2)]
			COMMON_ITEM = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"RESOURCE", Value=3)]
			RESOURCE = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=4)]
			UNKNOWN = 4
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
