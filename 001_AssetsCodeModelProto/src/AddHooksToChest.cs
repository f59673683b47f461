/*
 * Protobuf-net message holding a single unsigned amount as field 1, with unknown fields kept in
 * the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddHooksToChest")]
	public partial class AddHooksToChest : global::ProtoBuf.IExtensible
	{
		public AddHooksToChest() {}
		
		private uint _amount;
		/// <summary>
		/// Unsigned value encoded as a plain varint; 0 is omitted, and 300 becomes tag 08 followed
		/// by bytes AC 02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amount { get { return _amount; } set { _amount = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
