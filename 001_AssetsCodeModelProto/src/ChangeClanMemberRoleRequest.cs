/*
 * Protobuf-net request with two required fields: an id string and a newRole of the ClanRole enum.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeClanMemberRoleRequest")]
	public partial class ChangeClanMemberRoleRequest : global::ProtoBuf.IExtensible
	{
		public ChangeClanMemberRoleRequest() {}
		
		private string _id;
		/// <summary>
		/// Returned as stored, so id is null until assigned or decoded, with no empty-string
		/// fallback.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private global::Assets.Code.Model.Proto.ClanRole _newRole;
		/// <summary>
		/// Written as the enum's integer in varint form, and always present because it is required,
		/// even when it holds 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanRole newRole { get { return _newRole; } set { _newRole = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
