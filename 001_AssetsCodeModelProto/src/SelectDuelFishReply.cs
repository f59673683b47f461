/*
 * A protobuf-net contract with no data members; its only wire content is unknown fields kept in
 * the extension store below.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishReply")]
	public partial class SelectDuelFishReply : global::ProtoBuf.IExtensible
	{
		public SelectDuelFishReply() {}
		
		/// <summary>
		/// Created lazily to preserve fields this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
