/*
 * Has no fields of its own, so its encoded body is empty apart from any extension data it picked
 * up; the type alone is the message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipRankingRequest")]
	public partial class TutorialChampionshipRankingRequest : global::ProtoBuf.IExtensible
	{
		public TutorialChampionshipRankingRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
