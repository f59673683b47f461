/*
 * Defines a protobuf-net reply with a repeated list of ShuffledPerk entries and a boolean result.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffleExtendedGearPerkReply")]
	public partial class ShuffleExtendedGearPerkReply : global::ProtoBuf.IExtensible
	{
		public ShuffleExtendedGearPerkReply() {}
		
		/// <summary>
		/// Get-only list created with the reply, so it is never null. Entries are appended in the
		/// order they are read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"perkInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShuffledPerk> perkInfo { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShuffledPerk>();
		
		private bool _result;
		/// <summary>
		/// Plain optional bool, so false and an absent field read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
