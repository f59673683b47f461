/*
 * Reports a state enum at tag 1 of a protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorLoginCheckReply")]
	public partial class ZenvalorLoginCheckReply : global::ProtoBuf.IExtensible
	{
		public ZenvalorLoginCheckReply() {}
		
		private global::Assets.Code.Model.Proto.ZenvalorLoginCheckReply.State _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ZenvalorLoginCheckReply.State state { get { return _state; } set { _state = value; } }
		
		/// <summary>
		/// SUCCESS is the only named value and equals 0. Zero is also what state holds when the
		/// field is absent, so an empty reply reads as SUCCESS.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"State")]
		public enum State
		{
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
			SUCCESS = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
