/*
 * Pairs a FishInstance with a PlayerGeneralInfo as a two-field protobuf-net message;
 * WorldFishRecordEntry places it alongside a fish id.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRecord")]
	public partial class WorldFishRecord : global::ProtoBuf.IExtensible
	{
		public WorldFishRecord() {}
		
		/// <summary>
		/// Embedded message at tag 1. It is null when the input omits it, so a reader must check it
		/// before use.
		/// </summary>
		private global::Assets.Code.Model.Proto.FishInstance _fish;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.FishInstance fish { get { return _fish; } set { _fish = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _player;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo player { get { return _player; } set { _player = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
