/*
 * Protocol-buffer entry pairing an optional int amount with an optional string id;
 * ClaimableRewardPart uses it for several of its lists.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardItem")]
	public partial class ClaimableRewardItem : global::ProtoBuf.IExtensible
	{
		public ClaimableRewardItem() {}
		
		private int _amount;
		/// <summary>
		/// Optional int: 0 is not written, and a missing field decodes back to 0, so the two cases
		/// cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount { get { return _amount; } set { _amount = value; } }
		
		private string _id;
		/// <summary>
		/// Optional string; null is omitted and stays null after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
