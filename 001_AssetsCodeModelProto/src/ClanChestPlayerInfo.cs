/*
 * Pairs a crown count (an int varint at tag 1) with an id at tag 2. This id is a string, unlike
 * the int ids of the board and application types.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestPlayerInfo")]
	public partial class ClanChestPlayerInfo : global::ProtoBuf.IExtensible
	{
		public ClanChestPlayerInfo() {}
		
		private int _crowns;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"crowns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int crowns { get { return _crowns; } set { _crowns = value; } }
		
		/// <summary>
		/// Null when tag 2 is missing, so any lookup keyed on it must allow null.
		/// </summary>
		private string _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
