/*
 * Defines a protobuf-net request that names a buff by string id (tag 1) and adds an inDuel flag
 * (tag 2).
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipBuffRequest")]
	public partial class EquipBuffRequest : global::ProtoBuf.IExtensible
	{
		public EquipBuffRequest() {}
		
		private string _buffId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buffId { get { return _buffId; } set { _buffId = value; } }
		
		private bool _inDuel;
		/// <summary>
		/// inDuel defaults to false, so a request that leaves out tag 2 reads the same as one that
		/// sends false. A null buffId is likewise not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inDuel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool inDuel { get { return _inDuel; } set { _inDuel = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
