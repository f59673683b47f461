/*
 * Wraps a single ClanApplicationInfo under tag 1, so the encoded form is one length-delimited
 * nested message, plus any unknown fields kept for round trips.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanApplicationMessage")]
	public partial class ClanApplicationMessage : global::ProtoBuf.IExtensible
	{
		public ClanApplicationMessage() {}
		
		/// <summary>
		/// Left null when tag 1 is absent from the input, so callers must check it before reading
		/// info.id or any other member.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanApplicationInfo _info;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanApplicationInfo info { get { return _info; } set { _info = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
