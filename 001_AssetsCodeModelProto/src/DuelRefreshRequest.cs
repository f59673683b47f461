/*
 * Defines a protobuf-net request that carries one optional flag, isMatched, under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRefreshRequest")]
	public partial class DuelRefreshRequest : global::ProtoBuf.IExtensible
	{
		public DuelRefreshRequest() {}
		
		private bool _isMatched;
		/// <summary>
		/// Encoded as a varint 0 or 1. False is the default and may be left out, so an empty
		/// request reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isMatched", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isMatched { get { return _isMatched; } set { _isMatched = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
