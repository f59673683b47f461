/*
 * A reply carrying a DonateRequestInfo and a bool result, both tagged as optional for
 * protobuf-net.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanLureAskReply")]
	public partial class CreateClanLureAskReply : global::ProtoBuf.IExtensible
	{
		public CreateClanLureAskReply() {}
		
		/// <summary>
		/// Null when the reply holds no request info, so check it before reading.
		/// </summary>
		private global::Assets.Code.Model.Proto.DonateRequestInfo _requestInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"requestInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DonateRequestInfo requestInfo { get { return _requestInfo; } set { _requestInfo = value; } }
		
		/// <summary>
		/// A plain bool, not nullable: an absent result reads back as false, so false cannot be
		/// told apart from a missing value.
		/// </summary>
		private bool _result;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
