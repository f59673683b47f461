/*
 * Protobuf-net request carrying a proposed new name as one optional string.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangeRequest")]
	public partial class NameChangeRequest : global::ProtoBuf.IExtensible
	{
		public NameChangeRequest() {}
		
		/// <summary>
		/// Unlike the strings that have a Specified flag, this getter has no "" fallback: a null
		/// name is left off the wire and reads back as null.
		/// </summary>
		private string _newName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string newName { get { return _newName; } set { _newName = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
