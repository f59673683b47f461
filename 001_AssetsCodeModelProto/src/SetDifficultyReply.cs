/*
 * A protobuf-net contract with no data members; only its extension store can give it wire content.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDifficultyReply")]
	public partial class SetDifficultyReply : global::ProtoBuf.IExtensible
	{
		public SetDifficultyReply() {}
		
		/// <summary>
		/// Keeps unknown fields read from the wire so they are re-emitted on the next write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
