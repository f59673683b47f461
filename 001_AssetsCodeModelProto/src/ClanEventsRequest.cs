/*
 * Asks for clan events with a message that declares no fields, so its type alone carries the
 * meaning.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventsRequest")]
	public partial class ClanEventsRequest : global::ProtoBuf.IExtensible
	{
		public ClanEventsRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
