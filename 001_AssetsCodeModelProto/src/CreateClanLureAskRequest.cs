/*
 * A request with a single optional lureId string for protobuf-net.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateClanLureAskRequest")]
	public partial class CreateClanLureAskRequest : global::ProtoBuf.IExtensible
	{
		public CreateClanLureAskRequest() {}
		
		private string _lureId;
		/// <summary>
		/// Has no "" fallback, unlike the Content contracts, so an absent lureId reads as null and
		/// needs a check before string methods are called on it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
