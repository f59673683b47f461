/*
 * Defines a protobuf-net request carrying a single optional int index under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartOpenTimedBoosterRequest")]
	public partial class StartOpenTimedBoosterRequest : global::ProtoBuf.IExtensible
	{
		public StartOpenTimedBoosterRequest() {}
		
		private int _index;
		/// <summary>
		/// Plain int, so index 0 and a missing index both read as 0. Negative values would use the
		/// ten-byte varint form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
