/*
 * Links a fish id to a WorldFishRecord as tags 1 and 2 of a protobuf-net message, and serves as
 * the element type of WorldFishRecordReply.entries.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecordEntry")]
	public partial class WorldFishRecordEntry : global::ProtoBuf.IExtensible
	{
		public WorldFishRecordEntry() {}
		
		private string _fishId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		/// <summary>
		/// This may be null even when fishId is set, because the two fields are independent on the
		/// wire.
		/// </summary>
		private global::Assets.Code.Model.Proto.WorldFishRecord _worldRecord;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"worldRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.WorldFishRecord worldRecord { get { return _worldRecord; } set { _worldRecord = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
