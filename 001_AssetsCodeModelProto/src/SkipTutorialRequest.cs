/*
 * Defines a protobuf-net request with a single optional string id under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkipTutorialRequest")]
	public partial class SkipTutorialRequest : global::ProtoBuf.IExtensible
	{
		public SkipTutorialRequest() {}
		
		private string _id;
		/// <summary>
		/// Stays null when the field is absent; nothing here falls back to an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
