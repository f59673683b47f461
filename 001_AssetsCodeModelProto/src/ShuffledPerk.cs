/*
 * Defines a protobuf-net message pairing a PerkInSlot with a string shuffledId.
 * ShuffleExtendedGearPerkReply carries a list of these.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffledPerk")]
	public partial class ShuffledPerk : global::ProtoBuf.IExtensible
	{
		public ShuffledPerk() {}
		
		private global::Assets.Code.Model.Proto.PerkInSlot _info;
		/// <summary>
		/// Nested message that stays null when tag 1 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PerkInSlot info { get { return _info; } set { _info = value; } }
		
		private string _shuffledId;
		/// <summary>
		/// Null when absent, with no flag to tell that apart from an explicit null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shuffledId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string shuffledId { get { return _shuffledId; } set { _shuffledId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
