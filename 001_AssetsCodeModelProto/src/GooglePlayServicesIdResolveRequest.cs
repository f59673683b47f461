/*
 * Protobuf-net request carrying two required strings, authCode as field 1 and gpgsId as field 2;
 * the setters do no validation.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GooglePlayServicesIdResolveRequest")]
	public partial class GooglePlayServicesIdResolveRequest : global::ProtoBuf.IExtensible
	{
		public GooglePlayServicesIdResolveRequest() {}
		
		/// <summary>
		/// Stored as given; protobuf-net writes it as a length-prefixed UTF-8 string.
		/// </summary>
		private string _authCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"authCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authCode { get { return _authCode; } set { _authCode = value; } }
		
		private string _gpgsId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gpgsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gpgsId { get { return _gpgsId; } set { _gpgsId = value; } }
		
		/// <summary>
		/// Unknown fields from the input are kept here so they can be written out again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
