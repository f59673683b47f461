namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkInSlot")]
	public partial class PerkInSlot : global::ProtoBuf.IExtensible
	{
		public PerkInSlot() {}
		
		/// <summary>
		/// IsRequired is true, so the serializer does not treat this field as an optional default
		/// it may skip.
		/// </summary>
		private string _perkId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"perkId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string perkId { get { return _perkId; } set { _perkId = value; } }
		
		/// <summary>
		/// Get-only list created with the instance; deserialization appends effects to it, and an
		/// absent tag leaves it empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"perkEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkEffect> perkEffects { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkEffect>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
