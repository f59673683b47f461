namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmShuffledExtendedGearPerkRequest")]
	public partial class ConfirmShuffledExtendedGearPerkRequest : global::ProtoBuf.IExtensible
	{
		public ConfirmShuffledExtendedGearPerkRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
