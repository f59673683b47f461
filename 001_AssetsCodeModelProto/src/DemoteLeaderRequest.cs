/*
 * A request with one field, the newRole ClanRole value, for protobuf-net.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemoteLeaderRequest")]
	public partial class DemoteLeaderRequest : global::ProtoBuf.IExtensible
	{
		public DemoteLeaderRequest() {}
		
		private global::Assets.Code.Model.Proto.ClanRole _newRole;
		/// <summary>
		/// Sent as the enum's plain varint number. If it is absent, newRole reads as the ClanRole
		/// value 0, so that value can't be told from an omitted field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanRole newRole { get { return _newRole; } set { _newRole = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
