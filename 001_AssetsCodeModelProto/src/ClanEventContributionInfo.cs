/*
 * Carries only a string eventId at tag 1, written length-delimited; it is null when the tag is
 * absent.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventContributionInfo")]
	public partial class ClanEventContributionInfo : global::ProtoBuf.IExtensible
	{
		public ClanEventContributionInfo() {}
		
		/// <summary>
		/// ClanEventInfo keeps its eventId at tag 3, not tag 1.
		/// </summary>
		private string _eventId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventId { get { return _eventId; } set { _eventId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
