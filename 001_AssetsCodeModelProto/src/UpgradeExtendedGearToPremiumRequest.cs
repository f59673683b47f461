/*
 * Sends an id and a price id as optional string tags 1 and 2 of a protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeExtendedGearToPremiumRequest")]
	public partial class UpgradeExtendedGearToPremiumRequest : global::ProtoBuf.IExtensible
	{
		public UpgradeExtendedGearToPremiumRequest() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// The underscore appears in both the property and its Name. Binary protobuf matches fields
		/// by tag number, so renaming the property alone would not change the encoding.
		/// </summary>
		private string _price_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"price_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string price_id { get { return _price_id; } set { _price_id = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
