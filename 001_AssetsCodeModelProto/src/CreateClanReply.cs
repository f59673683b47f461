/*
 * A reply holding a DetailedClanInfo, the same type DetailedClanInfoReply carries, together with a
 * status enum.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanReply")]
	public partial class CreateClanReply : global::ProtoBuf.IExtensible
	{
		public CreateClanReply() {}
		
		private global::Assets.Code.Model.Proto.DetailedClanInfo _playerClanInfo;
		/// <summary>
		/// Null when the reply omits the clan info; check it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerClanInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo playerClanInfo { get { return _playerClanInfo; } set { _playerClanInfo = value; } }
		
		private global::Assets.Code.Model.Proto.CreateClanReply.Status _status;
		/// <summary>
		/// Encoded as a plain varint of the enum's number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.CreateClanReply.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// OK is 0, the enum default, so a reply with no status field still reads as OK.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
