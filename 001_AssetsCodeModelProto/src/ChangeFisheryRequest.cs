/*
 * Protobuf-net request carrying a single required fisheryId string in field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeFisheryRequest")]
	public partial class ChangeFisheryRequest : global::ProtoBuf.IExtensible
	{
		public ChangeFisheryRequest() {}
		
		private string _fisheryId;
		/// <summary>
		/// No fallback in the getter: fisheryId is null on a new request until assigned, and is
		/// written as a length-delimited UTF-8 string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fisheryId { get { return _fisheryId; } set { _fisheryId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
