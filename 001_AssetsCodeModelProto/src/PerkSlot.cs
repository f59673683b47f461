namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkSlot")]
	public partial class PerkSlot : global::ProtoBuf.IExtensible
	{
		public PerkSlot() {}
		
		/// <summary>
		/// Required int, so index 0 is still written rather than dropped as an omitted default.
		/// </summary>
		private int _slotIndex;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slotIndex { get { return _slotIndex; } set { _slotIndex = value; } }
		
		/// <summary>
		/// Null when the slot carries no perk info on the wire; check it before reading
		/// perkInfo.perkId.
		/// </summary>
		private global::Assets.Code.Model.Proto.PerkInSlot _perkInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"perkInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PerkInSlot perkInfo { get { return _perkInfo; } set { _perkInfo = value; } }
		
		/// <summary>
		/// Plain repeated strings appended in received order; never null, and empty when tag 3 is
		/// absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"shuffleIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> shuffleIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
