/*
 * Asks to like one clan wall entry, identified by a 64-bit entryNumber under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikeRequest")]
	public partial class ClanWallEntryLikeRequest : global::ProtoBuf.IExtensible
	{
		public ClanWallEntryLikeRequest() {}
		
		/// <summary>
		/// An absent field reads as 0, the same as an explicit entry 0.
		/// </summary>
		private long _entryNumber;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entryNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long entryNumber { get { return _entryNumber; } set { _entryNumber = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
