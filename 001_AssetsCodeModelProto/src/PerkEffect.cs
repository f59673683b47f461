namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PerkEffect")]
	public partial class PerkEffect : global::ProtoBuf.IExtensible
	{
		public PerkEffect() {}
		
		/// <summary>
		/// Written as a 4-byte fixed-size float; an absent tag leaves 0, which cannot be told apart
		/// from an explicit zero effect.
		/// </summary>
		private float _effect;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float effect { get { return _effect; } set { _effect = value; } }
		
		/// <summary>
		/// When tag 2 is absent this holds the enum's zero value, whichever member that is.
		/// </summary>
		private global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectTypeEnumProto _perkType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"perkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectTypeEnumProto perkType { get { return _perkType; } set { _perkType = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
