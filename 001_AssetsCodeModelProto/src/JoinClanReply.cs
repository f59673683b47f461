/*
 * Protobuf-net contract for the reply to a clan join, holding a required status at tag 1 and an
 * optional detailed clan record at tag 2. Fields it does not declare are kept in the extension
 * object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JoinClanReply")]
	public partial class JoinClanReply : global::ProtoBuf.IExtensible
	{
		public JoinClanReply() {}
		
		/// <summary>
		/// Because the status is required, protobuf-net writes it on every serialize.
		/// TwosComplement sends the enum's integer value as a plain varint.
		/// </summary>
		private global::Assets.Code.Model.Proto.JoinClanReply.Status _status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.JoinClanReply.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// Tag 2 is a nested message: it is not written while null, and a reply read without it
		/// keeps null here.
		/// </summary>
		private global::Assets.Code.Model.Proto.DetailedClanInfo _clanInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clanInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo clanInfo { get { return _clanInfo; } set { _clanInfo = value; } }
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
