/*
 * Protobuf-net update holding two optional bool flags about name changes.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangePossibilityUpdate")]
	public partial class NameChangePossibilityUpdate : global::ProtoBuf.IExtensible
	{
		public NameChangePossibilityUpdate() {}
		
		/// <summary>
		/// Not required and not nullable, so under protobuf-net's default settings false is omitted
		/// and a missing flag reads as false. Only true values reach the wire.
		/// </summary>
		private bool _changePossible;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"changePossible", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool changePossible { get { return _changePossible; } set { _changePossible = value; } }
		
		/// <summary>
		/// Same rule as changePossible: changeForced is sent only when true.
		/// </summary>
		private bool _changeForced;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool changeForced { get { return _changeForced; } set { _changeForced = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
