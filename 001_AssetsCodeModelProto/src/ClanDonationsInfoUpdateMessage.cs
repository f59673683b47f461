/*
 * Declares no fields, so a new instance serializes to an empty payload. Any tags in received data
 * survive only through the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationsInfoUpdateMessage")]
	public partial class ClanDonationsInfoUpdateMessage : global::ProtoBuf.IExtensible
	{
		public ClanDonationsInfoUpdateMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
