/*
 * Reply carrying a repeated list of ClanBoardMsg under tag 1, with each element written as its own
 * length-delimited entry.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardReply")]
	public partial class ClanBoardReply : global::ProtoBuf.IExtensible
	{
		public ClanBoardReply() {}
		
		/// <summary>
		/// Getter-only and initialized, so it is never null. An empty reply reads back as an empty
		/// list, and decoding into an existing instance appends to the list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanBoardMsg> messages { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanBoardMsg>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
