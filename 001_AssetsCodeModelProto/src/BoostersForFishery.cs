/*
 * Protobuf-net message counting an amount against a fishery id; Booster holds these in its
 * boostersForFisheries list.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoostersForFishery")]
	public partial class BoostersForFishery : global::ProtoBuf.IExtensible
	{
		public BoostersForFishery() {}
		
		private string _fisheryId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fisheryId { get { return _fisheryId; } set { _fisheryId = value; } }
		
		private int _amount;
		/// <summary>
		/// Signed int varint on field 2: amount 2 is written as 10 02, zero is skipped, and
		/// negative counts take ten bytes because no zigzag encoding is used.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount { get { return _amount; } set { _amount = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
