/*
 * Defines a protobuf-net message with a repeated list of fish ids (tag 1) and an integer lifeTime
 * (tag 2).
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelStartMessage")]
	public partial class DuelStartMessage : global::ProtoBuf.IExtensible
	{
		public DuelStartMessage() {}
		
		/// <summary>
		/// The get-only list is never null. Incoming tag-1 entries are appended in wire order, so
		/// reading the same data twice into one instance doubles the ids.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fishIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fishIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private int _lifeTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lifeTime { get { return _lifeTime; } set { _lifeTime = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
