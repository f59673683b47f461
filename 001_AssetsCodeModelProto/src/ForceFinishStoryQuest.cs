/*
 * Protobuf-net message with no declared fields, so its serialized form is empty unless unknown
 * tags were captured in extensionObject.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceFinishStoryQuest")]
	public partial class ForceFinishStoryQuest : global::ProtoBuf.IExtensible
	{
		public ForceFinishStoryQuest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
