namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpgradeExtendedGearToPremiumReply")]
	public partial class UpgradeExtendedGearToPremiumReply : global::ProtoBuf.IExtensible
	{
		public UpgradeExtendedGearToPremiumReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
