/*
 * Request message carrying one user id string at field 1, plus the extension object for fields the
 * contract does not declare.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConnectWithFacebookRequest")]
	public partial class ConnectWithFacebookRequest : global::ProtoBuf.IExtensible
	{
		public ConnectWithFacebookRequest() {}
		
		/// <summary>
		/// Stays null until assigned; protobuf-net skips a null string when writing, so an unset id
		/// is simply absent on the wire and reads back as null.
		/// </summary>
		private string _facebookUserId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"facebookUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string facebookUserId { get { return _facebookUserId; } set { _facebookUserId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
