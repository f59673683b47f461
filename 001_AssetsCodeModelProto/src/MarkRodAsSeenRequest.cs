/*
 * Protobuf-net request naming a rod by two optional keys, a numeric instance id and a string gear
 * id. Each key is tracked as present or absent, so either, both or neither can be sent.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkRodAsSeenRequest")]
	public partial class MarkRodAsSeenRequest : global::ProtoBuf.IExtensible
	{
		public MarkRodAsSeenRequest() {}
		
		/// <summary>
		/// Nullable ulong whose getter reads 0 when unset, so an instance id of 0 and no id look
		/// the same unless instanceIdSpecified is checked.
		/// </summary>
		private ulong? _instanceId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong instanceId { get { return _instanceId ?? default(ulong); } set { _instanceId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool instanceIdSpecified { get { return _instanceId != null; } set { if (value == (_instanceId == null)) _instanceId = value ? this.instanceId : (ulong?)null; } }
		private bool ShouldSerializeinstanceId() { return instanceIdSpecified; }
		private void ResetinstanceId() { instanceIdSpecified = false; }
		
		/// <summary>
		/// Optional string whose getter returns "" when null. ShouldSerializegearId keeps tag 2 off
		/// the wire until a value, even "", is assigned.
		/// </summary>
		private string _gearId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gearId { get { return _gearId ?? ""; } set { _gearId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool gearIdSpecified { get { return _gearId != null; } set { if (value == (_gearId == null)) _gearId = value ? this.gearId : null; } }
		private bool ShouldSerializegearId() { return gearIdSpecified; }
		private void ResetgearId() { gearIdSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
