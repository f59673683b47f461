/*
 * Protobuf-net request carrying one required long message number at tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkClanWallMessageSeenRequest")]
	public partial class MarkClanWallMessageSeenRequest : global::ProtoBuf.IExtensible
	{
		public MarkClanWallMessageSeenRequest() {}
		
		/// <summary>
		/// Always written, even as 0, because it is required; the number is sent as a plain varint.
		/// </summary>
		private long _messageNumber;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"messageNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long messageNumber { get { return _messageNumber; } set { _messageNumber = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
