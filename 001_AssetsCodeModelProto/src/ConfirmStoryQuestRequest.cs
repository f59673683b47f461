/*
 * Asks to confirm a story quest with a message that declares no fields, so its type alone carries
 * the request.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmStoryQuestRequest")]
	public partial class ConfirmStoryQuestRequest : global::ProtoBuf.IExtensible
	{
		public ConfirmStoryQuestRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
