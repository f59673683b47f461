/*
 * Protobuf-net message describing a buff by string id, unsigned amount and an equippable flag,
 * with every field optional.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buff")]
	public partial class Buff : global::ProtoBuf.IExtensible
	{
		public Buff() {}
		
		private string _id;
		/// <summary>
		/// Field 1 string id; null is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private uint _amount;
		/// <summary>
		/// Unsigned varint; amount 0 is omitted, so a missing field and an explicit zero decode
		/// identically.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amount { get { return _amount; } set { _amount = value; } }
		
		private bool _equippable;
		/// <summary>
		/// Field 3 bool: true is written as 18 01, and false is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equippable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool equippable { get { return _equippable; } set { _equippable = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
