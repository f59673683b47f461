/*
 * Protobuf-net message reporting the outcome of an in-app purchase. It holds a required Result
 * code, the item id and an optional ClaimableReward. The nested Result enum is written by its
 * numeric value as a varint.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseCompletedMessage")]
	public partial class InAppPurchaseCompletedMessage : global::ProtoBuf.IExtensible
	{
		public InAppPurchaseCompletedMessage() {}
		
		/// <summary>
		/// Defaults to Unknown (0) on a new instance, so an unset result reads as Unknown rather
		/// than as any other outcome.
		/// </summary>
		private global::Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result result { get { return _result; } set { _result = value; } }
		
		private string _itemId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string itemId { get { return _itemId; } set { _itemId = value; } }
		
		/// <summary>
		/// Optional; stays null when field 3 is absent on the wire.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		/// <summary>
		/// Wire values are the explicit numbers in each ProtoEnum attribute, so renaming a member
		/// keeps the encoding, but changing a Value breaks compatibility with the other side.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Result")]
		public enum Result
		{
			[global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
			Unknown = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"Success", Value=1)]
			Success = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"AlreadyOwned", Value=2)]
			AlreadyOwned = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"Cancelled", Value=3)]
			Cancelled = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"FAILURE_INVALID_RECEIPT", Value=4)]
			FAILURE_INVALID_RECEIPT = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=5)]
			SUCCESS = 5
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
