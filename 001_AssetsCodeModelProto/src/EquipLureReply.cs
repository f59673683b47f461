/*
 * Defines a protobuf-net reply that pairs a lure id string (tag 1) with a boolean result (tag 2).
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipLureReply")]
	public partial class EquipLureReply : global::ProtoBuf.IExtensible
	{
		public EquipLureReply() {}
		
		private string _lureId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		private bool _result;
		/// <summary>
		/// The two members are independent: lureId can be present while result is false, and a
		/// result that is left out reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
