/*
 * Protobuf-net message pairing a level number with a claim flag; each is optional and written only
 * when it is not the default.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Achievement")]
	public partial class Achievement : global::ProtoBuf.IExtensible
	{
		public Achievement() {}
		
		private int _level;
		/// <summary>
		/// Varint on field 1: level 3 with readyToClaim true encodes as bytes 08 03 10 01, while
		/// level 0 with false encodes to nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level { get { return _level; } set { _level = value; } }
		
		private bool _readyToClaim;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"readyToClaim", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool readyToClaim { get { return _readyToClaim; } set { _readyToClaim = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
