/*
 * Declares a lure request update with no fields of its own, so the message type alone carries its
 * meaning.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLureRequestUpdateInfo")]
	public partial class ClanLureRequestUpdateInfo : global::ProtoBuf.IExtensible
	{
		public ClanLureRequestUpdateInfo() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
