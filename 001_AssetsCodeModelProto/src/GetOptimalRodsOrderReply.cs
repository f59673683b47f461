/*
 * Protobuf-net reply holding one repeated field of unsigned 64-bit ids.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOptimalRodsOrderReply")]
	public partial class GetOptimalRodsOrderReply : global::ProtoBuf.IExtensible
	{
		public GetOptimalRodsOrderReply() {}
		
		/// <summary>
		/// Never null because it is created up front; reading appends values in wire order, and an
		/// empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"rods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> rods { get; } = new global::System.Collections.Generic.List<ulong>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
