/*
 * Protobuf-net message holding a repeated list of strings as field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AppsflyerEvents")]
	public partial class AppsflyerEvents : global::ProtoBuf.IExtensible
	{
		public AppsflyerEvents() {}
		
		/// <summary>
		/// The list is created once and exposed read-only. Deserializing adds each string in
		/// arrival order, and each entry is written as a separate length-prefixed field 1 record.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> events { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
