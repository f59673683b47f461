/*
 * Returns a list of WorldFishRecordEntry items as repeated tag 1 of a protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordReply")]
	public partial class WorldFishRecordReply : global::ProtoBuf.IExtensible
	{
		public WorldFishRecordReply() {}
		
		/// <summary>
		/// Created with the object and get-only, so it is never null and an empty reply leaves it
		/// empty. Incoming items are appended to it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"entries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.WorldFishRecordEntry> entries { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.WorldFishRecordEntry>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
