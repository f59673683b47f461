/*
 * Protobuf-net message combining a signed count with a string identifier, both optional.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddLureRequest")]
	public partial class AddLureRequest : global::ProtoBuf.IExtensible
	{
		public AddLureRequest() {}
		
		private int _amount;
		/// <summary>
		/// Signed varint without zigzag: a negative amount such as -1 takes ten bytes on the wire,
		/// while small positive counts take one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount { get { return _amount; } set { _amount = value; } }
		
		private string _lureId;
		/// <summary>
		/// Length-delimited field 2; a null lureId is not written and stays null after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
