/*
 * Reports that the clan window was opened, with no fields, so the message type alone carries the
 * event.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWindowOpened")]
	public partial class ClanWindowOpened : global::ProtoBuf.IExtensible
	{
		public ClanWindowOpened() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
