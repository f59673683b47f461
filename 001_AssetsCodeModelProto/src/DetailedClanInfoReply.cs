/*
 * A reply wrapping a single DetailedClanInfo under tag 1, the same message type CreateClanReply
 * sends as playerClanInfo.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfoReply")]
	public partial class DetailedClanInfoReply : global::ProtoBuf.IExtensible
	{
		public DetailedClanInfoReply() {}
		
		private global::Assets.Code.Model.Proto.DetailedClanInfo _info;
		/// <summary>
		/// Null when the reply omits info, so check it before reading members or overallInfo.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo info { get { return _info; } set { _info = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
